/*
 * Hosts an editable grid of custom invoice items for one order, plus a ribbon to save them, add
 * rows from a bill of materials and start a customer invoice for the checked rows. On load, the
 * public InvoiceID decides the mode. When it is 0, the order's items are loaded for editing.
 * Otherwise one invoice's stored items are shown with editing and invoice controls stripped. Row
 * selection drives invoicing: newly checked rows take the ribbon percent and unchecked rows drop
 * to zero. The percent and amount boxes feed each other through the updatingInvoiceTotals guard,
 * and suppressSelectionSync stops grid refreshes from re-running the selection logic. Saving
 * replaces the bound list with the repository's result, then re-selects the same rows by content.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlConfigureInvoiceItems : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Order whose items are edited; its ID is stamped on new rows and passed to the repository
        /// when loading and saving.
        /// </summary>
        private EMOrder CurrentOrder;
        /// <summary>
        /// Set by the caller before the control loads; 0 means the order's items are configured,
        /// and any positive value means that invoice's stored items are shown with editing turned
        /// off.
        /// </summary>
        public int InvoiceID = 0;
        /// <summary>
        /// Bound list behind the grid, replaced rather than cleared on load and save, so the grid's
        /// DataSource is re-pointed after each replacement.
        /// </summary>
        private BindingList<EMCustomInvoiceItem> invoiceItems = new BindingList<EMCustomInvoiceItem>();
        private decimal TaxRate;
        private EMProject ParentProject;
        private ProjectMainForm ProjectMainForm;
        /// <summary>
        /// Raised while code refreshes, reloads or re-selects rows, so
        /// viewInvoiceItems_SelectionChanged returns early instead of reapplying percents.
        /// </summary>
        private bool suppressSelectionSync = false;
        // Items that carried the invoice % on an earlier selection — reset to 0 when deselected.
        private HashSet<EMCustomInvoiceItem> trackedSelection = new HashSet<EMCustomInvoiceItem>();
        /// <summary>
        /// Set while UpdateInvoiceTotals or the amount handler write to the ribbon boxes, so their
        /// EditValueChanged handlers don't call each other in a loop.
        /// </summary>
        private bool updatingInvoiceTotals = false;

        /// <summary>
        /// Takes the order, its project and the main form, and keeps the main form for opening the
        /// new invoice window later.
        /// </summary>
        public ctlConfigureInvoiceItems(EMOrder selectedOrder, EMProject proj, ProjectMainForm mainForm )
        {
            InitializeComponent();
            CurrentOrder = selectedOrder;
            // The main form's rate may come as a percent or a fraction: 8.25 becomes 0.0825, while
            // 0.0825 stays as is; a value of exactly 1 is kept unchanged.
            TaxRate = mainForm.TaxRate > 1 ? mainForm.TaxRate / 100 : mainForm.TaxRate;
            ParentProject = proj;
            ProjectMainForm = mainForm;

        }

        private async void ctlConfigureInvoiceItems_Load(object sender, EventArgs e)
        {
            // The balance is set before items load because ReCalculateApplied subtracts the
            // applied total from this box.
            barBalance.EditValue = CurrentOrder.BacklogNoTax;

            await LoadExistingItems();
            // Runs after the awaited load so the editor and row-style handlers are attached once
            // the grid has its data.
            LockInvoicedItems();
        }
        /// <summary>
        /// Picks the source by InvoiceID: order items when it is 0, or one invoice's items when
        /// positive, which also calls DisableEditing. A null result keeps the current, possibly
        /// empty, list. Any error is shown in a message box, and the loading panel is hidden in
        /// finally either way.
        /// </summary>
        private async System.Threading.Tasks.Task LoadExistingItems()
        {
            viewInvoiceItems.LoadingPanelVisible = true;
            try
            {
                if (InvoiceID == 0)
                {
                    using (var context = new EMDataContext())
                    {
                        var invRepo = new EMCustomerInvoiceRepository(context);
                        var customItems = await invRepo.GetCustomInvoiceItemsByOrderID(CurrentOrder.ID);
                        if (customItems != null)
                        {
                            invoiceItems = new BindingList<EMCustomInvoiceItem>(customItems);
                        }

                        gridConfigureInvoiceItems.DataSource = invoiceItems;
                    }

                    // Fills the applied and remaining boxes from the freshly bound items.
                    ReCalculateApplied();
                }
                else
                {
                    using (var context = new EMDataContext())
                    {
                        var invRepo = new EMCustomerInvoiceRepository(context);
                        var customItems = await invRepo.GetCustomInvoiceItemsForThisInvoice(InvoiceID);
                        if (customItems != null)
                        {
                            invoiceItems = new BindingList<EMCustomInvoiceItem>(customItems);
                        }

                        gridConfigureInvoiceItems.DataSource = invoiceItems;
                    }

                    DisableEditing();
                    ReCalculateApplied();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    "An error occurred while loading existing Custom Invoice Items:\n\n" + ex.Message,
                    "Load Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                viewInvoiceItems.LoadingPanelVisible = false;
            }
        }
        /// <summary>
        /// Used only for the stored-invoice view. It unhooks the designer-wired handlers for new
        /// rows, deletes, Delete keys and validation, blocks new rows and multi-select, and shows
        /// only the part number and description update button.
        /// </summary>
        private void DisableEditing()
        {
            // Grid is read-only: stop row validation, row painting, and changes to the row set.
            viewInvoiceItems.RowCellStyle -= viewInvoiceItems_RowCellStyle;
            viewInvoiceItems.InitNewRow -= viewInvoiceItems_InitNewRow;
            viewInvoiceItems.KeyDown -= viewInvoiceItems_KeyDown;
            viewInvoiceItems.RowDeleted -= viewInvoiceItems_RowDeleted;
            viewInvoiceItems.ValidateRow -= viewInvoiceItems_ValidateRow;
            viewInvoiceItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;

            // Toolbar actions that create or save invoice data are not allowed here.
            btnCreateInvoiceForSelected.Visibility = BarItemVisibility.Never;
            btnAddFromBOM.Visibility = BarItemVisibility.Never;
            btnSave.Visibility = BarItemVisibility.Never;
            // This button is hidden in the designer, so it appears only in this read-only mode.
            btnUpdateItems.Visibility = BarItemVisibility.Always;
            barBalance.Visibility = BarItemVisibility.Never;
            barRemainingToApply.Visibility = BarItemVisibility.Never;

            // Invoice quantity and amount cannot be edited here.
            colInvoiceQty.OptionsColumn.AllowEdit = false;
            colInvoiceAmount.OptionsColumn.AllowEdit = false;

            // Invoice-only ribbon group doesn't apply to stored items.
            rbnGroupInvoice.Visible = false;

            viewInvoiceItems.OptionsSelection.MultiSelect = false;
        }

        // Items fully invoiced are frozen: look stock and are not editable.
        private void LockInvoicedItems()
        {
            // Block editing on invoiced items, regardless of how editing is triggered
            // (F2/keyboard as well as single/double click), based on the focused row's state.
            viewInvoiceItems.ShowingEditor += (sender, e) =>
            {
                var view = (GridView)sender;
                // Negative handles, such as the new-item row, are left to the grid's defaults.
                if (view.FocusedRowHandle < 0) return;

                var item = view.GetFocusedRow() as EMCustomInvoiceItem;
                if (item == null) return;

                var col = view.FocusedColumn.FieldName;
                // The invoice columns open only for a selected, invoiceable row, and the amount
                // column also needs a non-zero price. Other columns on rows that have invoices are
                // closed, except part number and description.
                if (col == "InvoiceQty" || col == "InvoiceAmount")
                    // Not invoiceable, or not selected: nothing to invoice (0) / nothing to price (blank).
                    e.Cancel = !item.IsInvoiceable || !view.IsRowSelected(view.FocusedRowHandle) || (col == "InvoiceAmount" && item.PriceEach == 0m);
                else if (item.HasInvoices && col != "PartNumber" && col != "Description")
                    e.Cancel = true;
            };

            // The skin is read once here, so a skin change after loading keeps the first choice of
            // colors.
            var isDark = DevExpress.Utils.Frames.FrameHelper.IsDarkSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            viewInvoiceItems.RowCellStyle += (sender, e) =>
            {
                if (e.RowHandle < 0) return;
                var view = (GridView)sender;
                if (view.GetRow(e.RowHandle) is EMCustomInvoiceItem item && IsFullyInvoiced(item))
                {
                    if (isDark)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.LightGray;
                        e.Appearance.BackColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Gray;
                        e.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                    }
                }
            };
        }

        /// <summary>
        /// Shows the green Saved flyout for two seconds only when SaveItems reports success; failed
        /// checks have already shown their own message.
        /// </summary>
        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (await SaveItems())
            {
                saveFlyoutPanel.ShowPopup();
                await System.Threading.Tasks.Task.Delay(2000);
                saveFlyoutPanel.HidePopup();
            }
        }

        /// <summary>
        /// Works out the grid view from the clicked editor's parent grid and deletes the focused
        /// row after confirmation.
        /// </summary>
        private void btnGridDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit button = sender as DevExpress.XtraEditors.ButtonEdit;
            DevExpress.XtraGrid.GridControl grid = button?.Parent as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid?.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view == null) return;

            EMCustomInvoiceItem itemToDelete = (EMCustomInvoiceItem)view.GetFocusedRow();

            if (itemToDelete == null) return;

            List<EMCustomInvoiceItem> itemsToDelete = new()
            {
                itemToDelete
            };

            var dlgResult = XtraMessageBox.Show("Are you sure you would like to delete the selected item?\n\nThis can not be undone.",
                                                    "Confirm Delete",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question);

            if (dlgResult == DialogResult.Yes)
            {
                // The handle passed here is recomputed inside DeleteItems from the item's list
                // position.
                DeleteItems(view, itemsToDelete, view.FocusedRowHandle);
            }

        }

        /// <summary>
        /// Checks the selection, posts the open editor, keeps invoiceable rows with a quantity
        /// above zero, saves everything, and then opens the new invoice window. If the order has
        /// inventory, the user is first asked whether to issue it.
        /// </summary>
        private async void btnCreateInvoiceForSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (viewInvoiceItems.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one item to create an Invoice for.", "No Selection");
                return;
            }
            // Commit any in-progress edit before reading values.
            viewInvoiceItems.PostEditor();
            // Rows checked but left at zero quantity, for example after the percent was set to 0,
            // are dropped here.
            var chosen = SelectedInvoiceableItems().Where(i => i.InvoiceQty > 0).ToList();
            if (!chosen.Any())
            {
                XtraMessageBox.Show("There is nothing to invoice on the selected items.", "Nothing To Invoice");
                return;
            }
            // Save first so the Add Customer Invoice window starts from the latest Custom Invoice Item values.
            if (await SaveItems())
            {
                // If there is inventory on this order, prompt to issue it before opening the new invoice.
                using (var context = new EMDataContext())
                {
                    var orderRepo = new EMOrderRepository(context);
                    var hasInv = await orderRepo.CheckInventoryOnOrderAsync(CurrentOrder.ID);
                    if (hasInv)
                    {
                        if (XtraMessageBox.Show("There are inventoried items on this order. Would you like to issue them now?", "Issue inventory", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            var InventoryForm = new InventoryIssuance();
                            // The window is handed a callback that calls OpenAddNewInvoiceWindow,
                            // so the invoice window is opened from that callback rather than here.
                            subs.AddDXToolWindow(InventoryForm, "Inventory Issuance",
                                (_, _) => OpenAddNewInvoiceWindow());
                        }
                        else
                        {
                            OpenAddNewInvoiceWindow();
                        }
                    }
                    else
                    {
                        OpenAddNewInvoiceWindow();
                    }
                }
            }
        }

        /// <summary>
        /// Sends every bound item to the repository's part number and description update after
        /// confirmation. It is reachable only in the read-only invoice view, where this button is
        /// made visible.
        /// </summary>
        private async void btnUpdateItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you would like to save changes made to these items?",
                "Confirm Update",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Commit any in-progress edit (e.g. typed cell text) into invoiceItems before updating.
            viewInvoiceItems.PostEditor();

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);
                    List<EMCustomInvoiceItem> itemsToUpdate = invoiceItems.ToList();

                    // The whole list is sent, not just changed rows; the second ToList hands the
                    // repository its own copy.
                    await invRepo.UpdatePartNumberAndDescriptionCustomInvoiceItemsAsync(itemsToUpdate.ToList());
                }

                saveFlyoutPanel.ShowPopup();
                await System.Threading.Tasks.Task.Delay(2000);
                saveFlyoutPanel.HidePopup();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    "An error occurred while updating Custom Invoice Items:\n\n" + ex.Message,
                    "Update Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Ignored while UpdateInvoiceTotals writes this box; otherwise the typed percent is pushed
        /// to every selected invoiceable row.
        /// </summary>
        private void barInvoicePercent_EditValueChanged(object sender, EventArgs e)
        {
            if (updatingInvoiceTotals) return;
            ApplyPercentToSelected(InvoicePercent);
        }

        /// <summary>
        /// Turns the typed amount into a percent of the selected rows' remaining amount. For
        /// example, 250 against 1000 remaining gives 25, and 1500 is capped at 100. Negative input
        /// is treated as 0.
        /// </summary>
        private void barInvoiceAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (updatingInvoiceTotals) return;
            var remaining = SelectedInvoiceableItems().Sum(i => i.RemainingAmount);
            // With nothing remaining on the selection, no percent can be derived, so the boxes are
            // just resynced from the rows.
            if (remaining <= 0)
            {
                UpdateInvoiceTotals();
                return;
            }
            decimal amount = Math.Max(Convert.ToDecimal(barInvoiceAmount.EditValue ?? 0m), 0m);
            decimal percent = Math.Min((amount / remaining) * 100m, 100m);
            // The guard stops the percent box's handler from firing while the derived percent is
            // written back.
            updatingInvoiceTotals = true;
            try
            {
                barInvoicePercent.EditValue = percent;
            }
            finally
            {
                updatingInvoiceTotals = false;
            }
            ApplyPercentToSelected(percent);
        }

        private void btnHelpGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://help.example/wiki/x/DQDEpw");
        }

        /// <summary>
        /// Opens a picker for the project's BOM and appends one unsaved row (ID left 0) per picked
        /// part and phase. The new rows continue the existing line numbers.
        /// </summary>
        private void btnAddFromBOM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var dlg = new frmSelectPartsFromBOM(ParentProject.ID))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;

                var picked = dlg.SelectedParts ?? new List<EMPart>();
                var selectedPhases = dlg.SelectedPhases ?? new List<EMPhase>();
                if (picked.Count == 0 && selectedPhases.Count == 0) return;

                // Continue the LineSort sequence from the highest current value.
                int nextSort = 0;
                // Looks for the highest LineSort among data rows. With a maximum of 5, two parts
                // become 6 and 7 and a phase becomes 8. Values that can't be parsed are skipped.
                for (int h = 0; h < viewInvoiceItems.RowCount; h++)
                {
                    if (!viewInvoiceItems.IsDataRow(h)) continue;
                    object sortObj = viewInvoiceItems.GetRowCellValue(h, "LineSort");
                    if (sortObj != null && sortObj != DBNull.Value && int.TryParse(sortObj.ToString(), out int parsed))
                        if (parsed > nextSort) nextSort = parsed;
                }

                foreach (var part in picked)
                {
                    var newItem = new EMCustomInvoiceItem
                    {
                        OrderID = CurrentOrder.ID,
                        ProjectID = ParentProject.ID,
                        PartNumber = part.PartNumber,
                        Description = part.Description,
                        Quantity = part.Quantity,
                        PriceEach = part.EndCustomerPrice,
                        LineSort = ++nextSort
                    };
                    invoiceItems.Add(newItem);
                }

                foreach (var phase in selectedPhases)
                {
                    // A phase with no quantity or a zero quantity is billed as one unit. The unit
                    // price is the sell total divided by the quantity, to four places: 1000 over 3
                    // gives 333.3333.
                    decimal phaseQty = (phase.PhaseQty ?? 0) > 0 ? phase.PhaseQty.Value : 1m;
                    var newItem = new EMCustomInvoiceItem
                    {
                        OrderID = CurrentOrder.ID,
                        ProjectID = ParentProject.ID,
                        PartNumber = phase.Name,
                        Description = phase.Description,
                        Quantity = phaseQty,
                        PriceEach = Math.Round(phase.TotalSellPrice / phaseQty, 4, MidpointRounding.AwayFromZero),
                        LineSort = ++nextSort
                    };
                    invoiceItems.Add(newItem);
                }

                // The rows were added to the list directly, so the grid is refreshed before the
                // totals are recomputed.
                gridConfigureInvoiceItems.RefreshDataSource();

                // Recalculate the applied totals so they include the newly added rows.
                ReCalculateApplied();
            }
        }

        /// <summary>
        /// Runs after the grid has written the new value into the item; each column recomputes the
        /// fields that depend on it.
        /// </summary>
        private async void viewInvoiceItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var curItem = viewInvoiceItems.GetRow(e.RowHandle) as EMCustomInvoiceItem;
            if (curItem == null) return;

            switch (e.Column.FieldName)
            {
                // Looks the typed part number up among master parts. One match fills the number,
                // description and (for rows without invoices) the price. Several matches open a
                // chooser. No match leaves the typed text unchanged.
                case "PartNumber":
                    var matches = new List<EMMasterPart>();
                    using (var context = new EMDataContext())
                    {
                        var partRepo = new EMMasterPartRepository(context);
                        // The lookup is awaited, so the row is updated after the edit has already
                        // been committed.
                        matches = await partRepo.GetByMatchesByPartNumberAsync(curItem.PartNumber);
                    }

                    if (matches.Any())
                    {
                        if (matches.Count() == 1)
                        {
                            EMMasterPart match = matches.First();
                            curItem.PartNumber = match.MFGPartNumber;
                            curItem.Description = match.Description;
                            // Don't overwrite the price of items that already have invoices.
                            if (!curItem.HasInvoices)
                                curItem.PriceEach = match.SellPrice;
                            viewInvoiceItems.RefreshRow(e.RowHandle);
                        }
                        else
                        {
                            // Multiple masters share this part number — let the user choose the exact one.
                            using (var dlg = new frmSelectMatchingMasterPart())
                            {
                                dlg.Bind(matches);
                                if (dlg.ShowDialog(this) == DialogResult.OK && dlg.SelectedPart != null)
                                {
                                    var picked = dlg.SelectedPart;
                                    curItem.PartNumber = picked.MFGPartNumber;
                                    curItem.Description = picked.Description;
                                    if (!curItem.HasInvoices)
                                        curItem.PriceEach = picked.SellPrice;
                                    viewInvoiceItems.RefreshRow(e.RowHandle);
                                }
                            }
                        }
                    }
                    break;

                case "PriceEach":
                // Only rows already tracked as selected carry a percent, so only they get it
                // reapplied; every change still refreshes the applied totals.
                case "Quantity":
                    // Re-apply the invoice percent to a selected row so its amount follows
                    // the new price or quantity.
                    if (trackedSelection.Contains(curItem))
                    {
                        curItem.ApplyPercent(InvoicePercent);
                        UpdateInvoiceTotals();
                    }
                    ReCalculateApplied();
                    break;
                case "InvoiceQty":
                    // Recompute the amount to invoice whenever the invoice quantity is edited directly.
                    curItem.SetInvoiceQty(curItem.InvoiceQty);
                    viewInvoiceItems.RefreshRow(e.RowHandle);
                    UpdateInvoiceTotals();
                    break;
                case "InvoiceAmount":
                    // Back-derive the invoice quantity from the typed amount.
                    curItem.SetInvoiceAmount(curItem.InvoiceAmount);
                    viewInvoiceItems.RefreshRow(e.RowHandle);
                    UpdateInvoiceTotals();
                    break;
            }
        }
        /// <summary>
        /// Gives a new grid row the next line number after the highest among data rows (3 when the
        /// highest is 2), the control's tax rate, ID 0 as an unsaved marker, the order and project
        /// IDs, and a zero price.
        /// </summary>
        private void viewInvoiceItems_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;

            if (view == null) return;

            int highestSort = 0;

            for (int i = 0; i < view.DataRowCount; ++i)
            {
                int rh = view.GetRowHandle(i);

                if (rh < 0) continue;
                object sortObj = view.GetRowCellValue(rh, "LineSort");

                if (sortObj != null && sortObj != DBNull.Value &&
                    int.TryParse(sortObj.ToString(), out int parsed))
                {
                    if (parsed > highestSort)
                        highestSort = parsed;
                }
            }

            // 👇 sets BindingList item values AND refreshes the row
            view.SetRowCellValue(e.RowHandle, "LineSort", highestSort + 1);
            view.SetRowCellValue(e.RowHandle, "TaxRate", TaxRate);
            view.SetRowCellValue(e.RowHandle, "ID", 0);
            view.SetRowCellValue(e.RowHandle, "OrderID", CurrentOrder.ID);
            view.SetRowCellValue(e.RowHandle, "ProjectID", ParentProject.ID);
            view.SetRowCellValue(e.RowHandle, "PriceEach", 0m);

        }

        /// <summary>
        /// Only the new-item row is checked: it can't be committed without a part number, and the
        /// error is shown on that column.
        /// </summary>
        private void viewInvoiceItems_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view == null) return;

            if (view.IsNewItemRow(e.RowHandle))
            {
                var item = view.GetRow(e.RowHandle) as EMCustomInvoiceItem;

                if (string.IsNullOrWhiteSpace(item.PartNumber))
                {
                    e.Valid = false;
                    view.SetColumnError(view.Columns["PartNumber"], "Part Number is required.");
                }
            }

        }

        private void viewInvoiceItems_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            ReCalculateApplied();
        }

        private void viewInvoiceItems_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            ReCalculateApplied();
        }

        /// <summary>
        /// Greys rows that have invoices and nothing left to invoice, using system colors.
        /// </summary>
        private void viewInvoiceItems_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle < 0) return;

            if (view.GetRow(e.RowHandle) is EMCustomInvoiceItem item && IsFullyInvoiced(item))
            {
                e.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
                e.Appearance.BackColor = System.Drawing.SystemColors.Control;
                e.Appearance.Options.UseForeColor = true;
                e.Appearance.Options.UseBackColor = true;
            }
        }

        /// <summary>
        /// Delete deletes every checked data row after one confirmation; nothing happens if no data
        /// rows are selected.
        /// </summary>
        private void viewInvoiceItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                var selectedItems = viewInvoiceItems.GetSelectedRows()
                    .Where(h => h >= 0) // skip the new item placeholder row
                    .Select(h => viewInvoiceItems.GetRow(h) as EMCustomInvoiceItem)
                    .ToList();

                if (selectedItems.Count == 0) return;

                var dlgResult = XtraMessageBox.Show("Are you sure you would like to delete the selected items?\n\nThis can not be undone.",
                                                    "Confirm Delete",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question);

                if (dlgResult == DialogResult.Yes)
                {
                    DeleteItems(view, selectedItems);
                }
            }

        }

        /// <summary>
        /// Blocks checking a row that is no longer invoiceable. A negative ControllerRow, as in
        /// whole-view selection changes, passes through, and the SelectionChanged handler unselects
        /// those rows afterwards.
        /// </summary>
        private void viewInvoiceItems_SelectionChanging(object sender, DevExpress.Data.SelectionChangingEventArgs e)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // Rows that can no longer be invoiced cannot be selected.
            if (e.ControllerRow < 0) return;
            if (view.GetRow(e.ControllerRow) is EMCustomInvoiceItem item && !item.IsInvoiceable)
                e.Cancel = true;
        }

        /// <summary>
        /// Compares the new selection with trackedSelection. Newly checked rows take the ribbon
        /// percent, rows no longer checked drop to zero quantity, and then the set is stored and
        /// the totals are updated. It is skipped during suppressed refreshes and in the invoice
        /// view.
        /// </summary>
        private void viewInvoiceItems_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (suppressSelectionSync || InvoiceID > 0) return;

            // UnselectRow raises this event again, and the flag makes that nested call return
            // immediately.
            suppressSelectionSync = true;
            try
            {
                foreach (int handle in viewInvoiceItems.GetSelectedRows().ToList())
                {
                    if (handle >= 0 && viewInvoiceItems.GetRow(handle) is EMCustomInvoiceItem item && !item.IsInvoiceable)
                        viewInvoiceItems.UnselectRow(handle);
                }
            }
            finally
            {
                suppressSelectionSync = false;
            }

            // Built after unselecting, so it holds only invoiceable rows.
            var selected = SelectedInvoiceableItems().ToHashSet();

            // Newly selected rows take the grid percent (0–100); already-selected rows keep their own level.
            foreach (var item in selected.Where(i => !trackedSelection.Contains(i)))
                item.ApplyPercent(InvoicePercent);

            // Newly deselected rows reset to 0 percent (nothing to invoice).
            foreach (var item in trackedSelection.Where(i => !selected.Contains(i)))
                item.SetInvoiceQty(0m);

            // Becomes the baseline for the next selection change, so rows that stay selected keep
            // any percent set on them individually.
            trackedSelection = selected;
            RefreshItemsWithoutSelectionSync();
            UpdateInvoiceTotals();
        }

        /// <summary>
        /// Shows the invoice-history detail only for items that have invoices; other rows show no
        /// expand button.
        /// </summary>
        private void viewInvoiceItems_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            var item = viewInvoiceItems.GetRow(e.RowHandle) as EMCustomInvoiceItem;
            e.IsEmpty = item == null || !item.HasInvoices;
        }


        /// <summary>
        /// Sums RemainingAmount over rows with a positive quantity into Currently Applied and
        /// subtracts it from the balance. For example, a balance of 5000 with 4200 applied shows
        /// 800 remaining.
        /// </summary>
        private void ReCalculateApplied()
        {
            var totalApplied = invoiceItems
                .Where(i => i.Quantity > 0)
                .Sum(i => i.RemainingAmount);

            var balance = Convert.ToDecimal(barBalance.EditValue);
            barCurrentlyApplied.EditValue = totalApplied;
            barRemainingToApply.EditValue = balance - totalApplied;
        }

        /// <summary>
        /// Refuses to save when the applied sum exceeds the balance, or when there are no items.
        /// Otherwise it sends the whole list with the order ID, rebinds the grid to what the
        /// repository returns, and re-selects the same rows. It returns true only after a save.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> SaveItems()
        {
            var remainingAmount = Convert.ToDecimal(barBalance.EditValue);
            var curApplied = Convert.ToDecimal(barCurrentlyApplied.EditValue);

            // Both sides are rounded to cents first, so 1000.004 applied against a balance of
            // 1000.00 passes.
            if (Math.Round(curApplied, 2, MidpointRounding.AwayFromZero) > Math.Round(remainingAmount, 2, MidpointRounding.AwayFromZero))
            {
                XtraMessageBox.Show(
                    "The sum of Custom Items is greater than the remaining amount to Invoice. Please ensure the Items equal or are less than the balance to Invoice.",
                    "Amount Mismatch",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }

            if (invoiceItems.Count == 0)
            {
                XtraMessageBox.Show("There are no items to save.",
                                    "No Items",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                return false;
            }

            // Remember which rows were selected so the user doesn't have to re-select them
            var selectedSigs = CaptureSelectedSignatures();

            using (EMDataContext context = new EMDataContext())
            {
                EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);
                List<EMCustomInvoiceItem> itemsToUpdate = invoiceItems.ToList();

                List<EMCustomInvoiceItem> updatedItems = await invRepo.UpdateCustomInvoiceItemsAsync(itemsToUpdate.ToList(), CurrentOrder.ID);
                // Set before the data source swap and cleared by RestoreSelectionBySignatures, so
                // the rebind doesn't reset percents through SelectionChanged.
                suppressSelectionSync = true;
                invoiceItems = new BindingList<EMCustomInvoiceItem>(updatedItems);

                gridConfigureInvoiceItems.DataSource = invoiceItems;
                gridConfigureInvoiceItems.RefreshDataSource();
            }

            RestoreSelectionBySignatures(selectedSigs);
            return true;
        }

        /// <summary>
        /// Aborts the whole batch with a message if any item has invoices. Otherwise each item is
        /// removed in turn: unsaved rows (ID 0) only from the grid, saved rows from the database
        /// first and then from the grid.
        /// </summary>
        public async void DeleteItems(DevExpress.XtraGrid.Views.Grid.GridView view, List<EMCustomInvoiceItem> itemsToDelete, int rowHandle = 0)
        {
            // Check if any items are already associated with an invoice
            if (itemsToDelete.Any(p => p.HasInvoices))
            {
                XtraMessageBox.Show(
                    "You can not delete items that are already associated to an Invoice.\n\nPlease delete the associated invoice first.",
                    "Delete Failed",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // Delete the items one at a time
            foreach (EMCustomInvoiceItem item in itemsToDelete)
            {
                // Check for invoice before deleting
                if (item.HasInvoices)
                {
                    XtraMessageBox.Show("This item is already associated with an invoice and cannot be deleted.",
                        "Cannot Delete",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    break;
                }

                // The handle comes from the item's position in the bound list, so the passed
                // rowHandle is not used for the removal.
                if (item.ID == 0)
                    rowHandle = view.GetRowHandle(invoiceItems.IndexOf(item));
                else
                {
                    using (EMDataContext context = new EMDataContext())
                    {
                        EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);
                        await invRepo.DeleteCustomInvoiceItemByIDAsync(item.ID);
                    }
                    rowHandle = view.GetRowHandle(invoiceItems.IndexOf(item));
                }
                // Delete our row from the grid
                if (rowHandle >= 0) view.DeleteRow(rowHandle);
            }
        }

        /// <summary>
        /// Builds the customer invoice window from the checked invoiceable rows with a quantity
        /// above zero, dated now, then closes the form hosting this control.
        /// </summary>
        private void OpenAddNewInvoiceWindow()
        {
            // Open the Add New Invoice window!
            var AddCustomInvoiceForm = new ctlCustomerInvoice(0, ParentProject.ID, CurrentOrder.ID, ParentProject.CorporateDivision.ID, ProjectMainForm);
            // This is recomputed here, so it reflects the selection as restored by SaveItems.
            var chosen = SelectedInvoiceableItems().Where(i => i.InvoiceQty > 0).ToList();
            // Pre-fill a Customer PO only when every chosen row shares the same non-blank PO.
            var pos = chosen.Select(i => i.CustomerPO?.Trim())
                            .Where(po => !string.IsNullOrEmpty(po))
                            .Distinct(StringComparer.OrdinalIgnoreCase)
                            .ToList();
            // Trimmed and compared without regard to case: "A1" and "a1 " count as one PO and
            // prefill it, while "A1" and "B2" leave the box empty.
            if (pos.Count == 1)
                AddCustomInvoiceForm.txtCustomerPO.Text = pos.First();
            AddCustomInvoiceForm.CustomInvoiceItems = chosen;
            AddCustomInvoiceForm.dtInvoiceDate.DateTime = DateTime.Now;

            subs.AddDXToolWindow(AddCustomInvoiceForm, "Add Customer Invoice", null);
            AddCustomInvoiceForm.cboBillingType.Focus();

            // Closing the host form ends this editing session once the invoice window is open.
            ParentForm.Close();
        }

        // Selected rows that can still be invoiced.
        private IEnumerable<EMCustomInvoiceItem> SelectedInvoiceableItems()
        {
            // Negative handles, such as the new-item row, are skipped, and rows that can't be
            // invoiced are filtered out, so callers see only invoiceable data rows.
            return viewInvoiceItems.GetSelectedRows()
                .Where(h => h >= 0)
                .Select(h => viewInvoiceItems.GetRow(h) as EMCustomInvoiceItem)
                .Where(i => i != null && i.IsInvoiceable);
        }

        // Fully invoiced: has invoices and nothing left to invoice.
        private static bool IsFullyInvoiced(EMCustomInvoiceItem item) => item.HasInvoices && !item.IsInvoiceable;

        // Invoice percent of remaining for selected rows (0–100).
        private decimal InvoicePercent => Convert.ToDecimal(barInvoicePercent.EditValue ?? 0m);

        /// <summary>
        /// Sets each selected invoiceable row's quantity from the percent, then refreshes and
        /// resyncs the ribbon totals.
        /// </summary>
        private void ApplyPercentToSelected(decimal percent)
        {
            foreach (var item in SelectedInvoiceableItems())
                item.ApplyPercent(percent);
            RefreshItemsWithoutSelectionSync();
            UpdateInvoiceTotals();
        }

        /// <summary>
        /// Wraps RefreshData so any SelectionChanged it raises returns early, and the flag is
        /// cleared even if the refresh throws.
        /// </summary>
        private void RefreshItemsWithoutSelectionSync()
        {
            suppressSelectionSync = true;
            try
            {
                viewInvoiceItems.RefreshData();
            }
            finally
            {
                suppressSelectionSync = false;
            }
        }

        // Sum invoice amount and remaining amount for chosen rows into the toolbar fields.
        private void UpdateInvoiceTotals()
        {
            // Totals only the selected invoiceable rows, so the boxes describe what the next
            // invoice would contain.
            var chosen = SelectedInvoiceableItems().ToList();

            var totalAmount = chosen.Sum(i => i.InvoiceAmount);
            var totalRemaining = chosen.Sum(i => i.RemainingAmount);

            updatingInvoiceTotals = true;
            try
            {
                barInvoiceAmount.EditValue = totalAmount;
                // Keep the percent box in step with whatever was just applied.
                if (totalRemaining > 0)
                    barInvoicePercent.EditValue = Math.Round((totalAmount / totalRemaining) * 100m, 2, MidpointRounding.AwayFromZero);
            }
            finally
            {
                updatingInvoiceTotals = false;
            }
        }

        // Identify a row by its content (not BindingList position, which can shift after
        // sorting/deleting/merging and cause the wrong rows to be selected).
        private string GetSig(EMCustomInvoiceItem x)
            => $"{x.LineSort}|{x.PartNumber}|{x.Description}|{x.Quantity}|{x.PriceEach}|{x.CustomerPO}";

        // Record the content signatures of the selected rows so the selection can be
        // restored after the grid is reloaded.
        private List<string> CaptureSelectedSignatures()
        {
            // Rows with identical content share one signature, so both are re-selected on restore.
            var sigs = new List<string>();
            foreach (int handle in viewInvoiceItems.GetSelectedRows())
            {
                if (handle < 0) continue;
                if (viewInvoiceItems.GetRow(handle) is EMCustomInvoiceItem item)
                    sigs.Add(GetSig(item));
            }
            return sigs;
        }

        /// <summary>
        /// Clears the selection, expands groups, and re-selects each row whose signature was
        /// captured, inside one BeginSelection/EndSelection batch.
        /// </summary>
        private void RestoreSelectionBySignatures(List<string> sigs)
        {
            suppressSelectionSync = true;
            viewInvoiceItems.BeginSelection();
            try
            {
                viewInvoiceItems.ClearSelection();
                viewInvoiceItems.ExpandAllGroups();
                var sigSet = new HashSet<string>(sigs);
                for (int h = 0; h < viewInvoiceItems.RowCount; h++)
                {
                    // Group rows and other non-item rows are skipped.
                    if (viewInvoiceItems.GetRow(h) is not EMCustomInvoiceItem item) continue;
                    if (sigSet.Contains(GetSig(item)))
                        viewInvoiceItems.SelectRow(h);
                }
            }
            finally
            {
                viewInvoiceItems.EndSelection();
                suppressSelectionSync = false;
            }
            // Track the restored rows so the next selection change doesn't reset their percents.
            trackedSelection = SelectedInvoiceableItems().ToHashSet();
        }
    }
}
