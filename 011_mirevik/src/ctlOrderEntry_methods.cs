/*
 * Code-behind for the order entry control. The orders grid sets CurrentOrder, which loads the
 * order's items; those items then drive the detail editors, the order totals and the item and
 * finish deletions. Changes are written through short-lived data contexts and repositories, and
 * CurrentOrder.TotalSale and TotalSaleTax are adjusted in memory so that RefreshOrderInfo can
 * redraw the totals without reloading. The shared isRunning flag keeps programmatic cell writes
 * from re-entering the grid handlers. _cellUpdateGate runs one cell save at a time. A locked order
 * blocks item deletion and item edits, and edits made to one are reverted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
    partial class ctlOrderEntry
    {
        /// <summary>
        /// Puts the detail panel into its no-order state. CurrentOrder is set to null, every editor
        /// is emptied or zeroed, and the items grid is detached from its data source.
        /// </summary>
        private void ClearOrderInfo()
        {
            this.CurrentOrder = null;
            txtName.Text = string.Empty;
            cboOrderType.EditValue = null;
            cboContractType.EditValue = null;
            cboShipVia.EditValue = null;
            cboTermsOfSale.EditValue = null;
            txtCustomerPO.Text = string.Empty;
            dtRequestedComplete.EditValue = null;
            dtRequestedInstall.EditValue = null;
            dtOrderBooked.EditValue = null;
            dtExpectedComplete.EditValue = null;
            dtInstallCompleted.EditValue = null;
            dtRequestedShip.EditValue = null;
            txtApprovedBy.Text = string.Empty;
            this.txtBookingCredit.Value = 0M;
            dtJobBooked.EditValue = null;
            txtJobNumber.EditValue = null;
            cboQuote.EditValue = null;
            cboBillTo.EditValue = null;
            cboDeliverTo.EditValue = null;
            cboEndUser.EditValue = null;
            cboShipTo.EditValue = null;
            txtBillToAttention.Text = string.Empty;
            txtShipToAttention.Text = string.Empty;
            txtDeliverToAttention.Text = string.Empty;
            chkRequiresInstall.Checked = false;
            chkAddToPortfolio.Checked = false;
            chkAutomations.Checked = false;
            txtOrderSale.Value = 0;
            txtOrderTax.Value = 0;
            txtOrderSaleWithTax.Value = 0;
            txtInvoiced.Value = 0;
            txtInvoicedTax.Value = 0;
            txtInvoicedWithTax.Value = 0;
            txtPaid.Value = 0;
            txtCredited.Value = 0;
            txtDiscounted.Value = 0;
            txtDeposited.Value = 0;
            txtPercentInvoiced.Value = 0;
            txtPercentPaid.Value = 0;
            txtOutstandingBalance.Value = 0;
            txtBacklog.Value = 0;
            chkCompleted.Checked = false;
            dtCompleted.EditValue = null;
            dtCreated.EditValue = null;
            dtReceived.EditValue = null;
            txtOrderNote.Text = string.Empty;
            cboOrderStatus.EditValue = null;
            this.gridOrderEntryItems.DataSource = null;
        }

        /// <summary>
        /// Toggles a maximised view of one layout group. _layoutBackup being null means the normal
        /// layout is showing, so one method serves both directions.
        /// </summary>
        private void ToggleFullScreen(DevExpress.XtraLayout.LayoutControlGroup target)
        {
            // BeginUpdate and EndUpdate wrap the whole change so the layout is redrawn once, after
            // all items are hidden or restored, even if an exception is thrown.
            layoutControlOrderEntryMain.BeginUpdate();
            try
            {
                if (this._layoutBackup == null)
                {
                    this._layoutBackup = new System.IO.MemoryStream();
                    // The full layout is saved before anything is hidden. Position is reset to 0
                    // so the later restore reads the stream from its start.
                    this.layoutControlOrderEntryMain.SaveLayoutToStream(this._layoutBackup);
                    this._layoutBackup.Position = 0;
                    // Only the top-level items of Root are walked. The target therefore has to be
                    // a direct child of Root to stay visible, because a parent group containing it
                    // would be set to Never.
                    foreach (DevExpress.XtraLayout.BaseLayoutItem item in this.layoutControlOrderEntryMain.Root.Items)
                    {
                        if (item == target) continue;
                        item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
                else
                {
                    this._layoutBackup.Position = 0;
                    // Restoring from the saved stream brings back the visibility of every item.
                    // The stream is then disposed and nulled, so the next call maximises again.
                    this.layoutControlOrderEntryMain.RestoreLayoutFromStream(this._layoutBackup);
                    this._layoutBackup.Dispose();
                    this._layoutBackup = null;
                }
            }
            finally
            {
                this.layoutControlOrderEntryMain.EndUpdate();
            }
        }

        /// <summary>
        /// Deletes the grid-selected order items. It first passes a lock check, a non-empty
        /// selection and a Yes confirmation. A full selection clears the whole order, and a partial
        /// one deletes by item ID and subtracts those items from the order totals.
        /// </summary>
        private async Task DeleteSelectedOrderItems()
        {
            if (CurrentOrder.Locked)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "This order is locked because it has been 100% invoiced.\n\n" +
                    "In order to make changes or delete this order, please delete the corresponding invoice(s) and try again.",
                    "Delete Aborted",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            int[] selectedRows = this.viewItems.GetSelectedRows();
            int selectedCount = selectedRows.Length;

            // Check if user actually selected something
            if (selectedCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please ensure you have selected at least one item to delete.",
                    "No Selection",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    String.Format("Are you sure you would like to delete the {0} selected order items?", selectedCount),
                    "Confirm Delete",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Warning)
                != System.Windows.Forms.DialogResult.Yes) return;

            // When every data row is selected, a single call removes all items for the order. This
            // avoids collecting IDs, and the totals can then simply be set to zero.
            bool allItemsSelected = (this.viewItems.SelectedRowsCount == this.viewItems.DataRowCount);

            if (allItemsSelected)
            {
                this.viewItems.LoadingPanelVisible = true;

                try
                {
                    using (var context = new jalvoTec.EMDataContext(Conn, UserID))
                    {
                        var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);

                        await orderRepo.DeleteOrderItemsForOrderAsync(CurrentOrder.ID);
                    }

                    // Grid rows are removed and totals changed only after the repository call
                    // returns. If it throws, the catch block leaves the grid and the totals
                    // exactly as they were.
                    this.viewItems.DeleteSelectedRows();

                    this.CurrentOrder.TotalSale = 0;
                    this.CurrentOrder.TotalSaleTax = 0;

                    this.RefreshOrderInfo();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while deleting items.\n\nDetails: " + ex.Message,
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                    this.viewItems.LoadingPanelVisible = false;
                }
            }
            else
            {
                // Collects the items to delete and sums their LineTotal (a null counts as 0) and
                // Tax. For example, rows with 100/8 and null/0 give totals 100 and taxes 8, so a
                // TotalSale of 500 becomes 400.
                decimal totals = 0.00M;
                decimal taxes = 0.00M;
                // A HashSet keeps each item ID once. Rows that are not EMOrderItem objects are
                // skipped, so deleteIds can end up empty even when rows were selected.
                System.Collections.Generic.HashSet<int> deleteIds = new System.Collections.Generic.HashSet<int>();

                foreach (int row in selectedRows)
                {
                    jalvoTec.BusinessObjects.EMOrderItem item = this.viewItems.GetRow(row) as jalvoTec.BusinessObjects.EMOrderItem;
                    if (item == null) continue;

                    deleteIds.Add(item.ID);

                    totals += item.LineTotal ?? 0;
                    taxes += item.Tax;
                }

                // This second empty check handles a selection made only of rows that are not
                // items, which passed the earlier row-count check.
                if (deleteIds.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please ensure you have selected at least one item to delete.",
                        "No Selection",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                this.viewItems.LoadingPanelVisible = true;

                try
                {
                    using (var context = new jalvoTec.EMDataContext(Conn, UserID))
                    {
                        var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
                        await orderRepo.DeleteSelectedOrderItemsAsync(CurrentOrder.ID, deleteIds);
                    }

                    this.viewItems.DeleteSelectedRows();

                    this.CurrentOrder.TotalSale -= totals;
                    this.CurrentOrder.TotalSaleTax -= taxes;

                    this.RefreshOrderInfo();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while deleting items.\n\nDetails: " + ex.Message,
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                    this.viewItems.LoadingPanelVisible = false;
                }
            }
        }

        /// <summary>
        /// Deletes the selected part options (finishes) from the detail level of the items grid.
        /// Rows are deleted by ID only, and no order totals are changed.
        /// </summary>
        private async Task DeleteSelectedFinishes()
        {
            // Finishes live in a detail view inside the items grid, so the focused view has to be
            // the Finishes level. Otherwise the selected rows would belong to the item list.
            DevExpress.XtraGrid.Views.Grid.GridView finishesView = GetActiveFinishesView();
            if (finishesView == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please click inside the Finishes level of the Items Grid before deleting.",
                    "No Finishes View Active",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            int[] selectedRows = finishesView.GetSelectedRows();

            // Check if user actually selected something
            if (selectedRows.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select one Finish to delete.",
                    "No Selection",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            System.Collections.Generic.HashSet<int> finishIds = new System.Collections.Generic.HashSet<int>();

            foreach (int row in selectedRows)
            {
                jalvoTec.BusinessObjects.EMPartOption finish = finishesView.GetRow(row) as jalvoTec.BusinessObjects.EMPartOption;
                if (finish == null) continue;
                finishIds.Add(finish.ID);
            }

            if (finishIds.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select one Finish to delete.",
                    "No Selection",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // The count shown to the user is the number of distinct finish IDs, not the raw count
            // of selected rows.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    String.Format("Are you sure you would like to delete the {0} selected Finishes?", finishIds.Count),
                    "Confirm Delete",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Warning)
                != System.Windows.Forms.DialogResult.Yes) return;

            // The loading panel is shown on the master items view, which hosts the detail level,
            // not on the finishes view itself.
            this.viewItems.LoadingPanelVisible = true;

            try
            {
                using (var context = new jalvoTec.EMDataContext(Conn, UserID))
                {
                    var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
                    await orderRepo.DeleteFinishesAsync(finishIds);
                }

                finishesView.DeleteSelectedRows();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while deleting finishes.\n\nDetails: " + ex.Message,
                    "Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.viewItems.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Returns the focused view only when it is a GridView whose LevelName is exactly
        /// "Finishes". For any other focus, including the master items view, it returns null.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GetActiveFinishesView()
        {
            var focusedView = this.gridOrderEntryItems.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (focusedView == null) return null;

            return focusedView.LevelName == "Finishes" ? focusedView : null;
        }

        /// <summary>
        /// RefreshData makes the orders grid re-read the in-memory totals of CurrentOrder.
        /// PopulateOrderDetails then copies the order into the detail editors.
        /// </summary>
        private void RefreshOrderInfo()
        {
            viewOrders.RefreshData();
            PopulateOrderDetails();
        }

        /// <summary>
        /// Handles the Save and Process command. A second click while the flyout is open just
        /// closes it. Otherwise the order is saved, prepared and then shown in the process flyout.
        /// </summary>
        private async Task SaveAndProcessOrderAsync(DevExpress.XtraBars.BarItemLink link)
        {
            // First, check if the popup is already open.
            // If it is, the user is toggling it closed, so we just hide it and exit.
            if (flyoutProcessPanel.IsPopupOpen)
            {
                flyoutProcessPanel.HidePopup();
                return;
            }

            // There is no catch block. An exception from SaveOrder propagates after the finally
            // block has re-enabled the button and hidden the loading panel.
            try
            {
                // Disable the button to prevent multi-clicking.
                btnSaveAndProcess.Enabled = false;

                bool orderSaved = await SaveOrder();

                if (orderSaved)
                {
                    // The flyout opens only when both the save and the preparation succeed. A
                    // preparation failure has already shown its own message, so nothing further is
                    // reported here.
                    bool orderPrepared = await PreopareOrderForProcess();

                    if (orderPrepared)
                    {
                        // With no bar link, the popup opens at its current configured location and
                        // the cancel-project button is left unchanged.
                        if (link == null)
                        {
                            flyoutProcessPanel.ShowPopup();
                        }
                        else
                        {
                            // Get the position of our "Save and Process" item on the screen
                            Rectangle buttonBounds = link.ScreenBounds;

                            // We want the popup to appear directly underneath the clicked item.
                            Point desiredScreenLocation = new Point(buttonBounds.Left, buttonBounds.Bottom + 2); // +2 for a small gap

                            // Convert the desired location to client coordinates
                            Point clientLocation = this.PointToClient(desiredScreenLocation);

                            // With a link, the flyout is placed under the clicked item. For
                            // example, a link with Left 300 and Bottom 120 gives screen point
                            // (300,122), which is then converted to this control's client
                            // coordinates. Manual anchoring and Dock None make that Location take
                            // effect.
                            flyoutProcessPanel.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;

                            // Ensure the outer container control doesn't fight our positioning.
                            ((System.Windows.Forms.Control)this.flyoutProcessPanel).Dock = System.Windows.Forms.DockStyle.None;

                            flyoutProcessPanel.Options.Location = clientLocation;

                            flyoutProcessPanel.ShowPopup();

                            // The cancel-project button of the main form is enabled only if the
                            // logged-in user holds the named right. This runs only on the link
                            // path.
                            this.ProjMainForm.BtnCancelProject.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Cancel Projects After Booking");
                        }
                    }
                }
                else
                {
                    // The save operation failed. Inform the user.
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occured when saving the Order. Please correct any fields marked with a red X.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // Ensure the UI is always reset, even if an exception occurs.
                viewOrders.HideLoadingPanel();
                btnSaveAndProcess.Enabled = true;
            }
        }

        /// <summary>
        /// Readies the saved order for processing: it needs a quote of the project to process from;
        /// the order's own quote is offered when none is chosen, and line-item processing is the
        /// default. Returns false, with a message, when the project has no quote.
        /// </summary>
        private Task<bool> PreopareOrderForProcess()
        {
            // Quotes is a dictionary keyed by quote ID. Without any quote there is nothing to
            // process, so false is returned before the editors are touched.
            if (Quotes.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("This project has no quote to process into the order.", "Process", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return Task.FromResult(false);
            }
            // Fills the quote box only when it is empty, the order has a ProjectQuoteID, and that
            // ID is present in Quotes. A choice the user already made is never overwritten.
            if (cboQuote.EditValue == null && CurrentOrder.ProjectQuoteID is int quoteId && Quotes.TryGetValue(quoteId, out var quote))
                cboQuote.EditValue = quote;
            if (radioProcessBy.EditValue == null)
                radioProcessBy.EditValue = "LineItem";
            // The work is synchronous, so completed tasks are returned through Task.FromResult.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Runs dxValidationProvider1 only on editors whose layout caption contains "*", the
        /// required marker added by ApplyRequiredFields. Editors that have no layout item in the
        /// given control are skipped.
        /// </summary>
        private void ValidateControls(List<DevExpress.XtraEditors.BaseEdit> controlList, DevExpress.XtraLayout.LayoutControl layoutControl)
        {
            foreach (DevExpress.XtraEditors.BaseEdit control in controlList)
            {
                DevExpress.XtraLayout.LayoutControlItem item = layoutControl.GetItemByControl(control);
                if (item != null)
                {
                    if (item.Text.Contains("*"))
                    {
                        dxValidationProvider1.Validate(control);
                    }
                }
            }
        }

        /// <summary>
        /// Marks or unmarks an editor's layout item as required. TEntity plays no part in the body,
        /// and a null layout control or an editor without a layout item leaves everything
        /// unchanged.
        /// </summary>
        public static void ApplyRequiredFields<TEntity>(DevExpress.XtraEditors.BaseEdit edit, DevExpress.XtraLayout.LayoutControl layoutControl, bool validate)
        {
            if (layoutControl != null)
            {
                DevExpress.XtraLayout.LayoutControlItem item = layoutControl.GetItemByControl(edit);
                if (item != null)
                {
                    if (validate)
                    {
                        // HTML captions are enabled so the appended color tag renders as a red
                        // asterisk. AllowHide is set to false so a required field cannot be hidden
                        // from the layout.
                        item.AllowHtmlStringInCaption = true;
                        item.AllowHide = false;
                        // The Contains check keeps the marker from being appended twice when this
                        // is called repeatedly.
                        if (!item.Text.Contains("*")) item.Text += " <color=red>*</color>";
                    }
                    else
                    {
                        if (item.Text.Contains("*"))
                        {
                            // Removes the last 21 characters, which is the length of "
                            // <color=red>*</color>". For example, "Ship Via <color=red>*</color>"
                            // becomes "Ship Via".
                            string baseText = item.Text.Substring(0, item.Text.Length - 21);
                            item.Text = baseText;
                            item.AllowHide = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// async void event handler. isRunning suppresses it during programmatic grid changes.
        /// CurrentOrder becomes null when the focused row is not an EMOrder, such as a group row,
        /// and items are loaded before the details are filled.
        /// </summary>
        private async void viewOrders_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (isRunning) return;
            CurrentOrder = this.viewOrders.GetRow(e.FocusedRowHandle) as jalvoTec.BusinessObjects.EMOrder;
            await LoadOrderItems();
            PopulateOrderDetails();
        }

        /// <summary>
        /// The Delete key removes the focused order through DeleteOrder. A warning is shown instead
        /// when no order row is focused.
        /// </summary>
        private async void viewOrders_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                jalvoTec.BusinessObjects.EMOrder curOrder = this.viewOrders.GetFocusedRow() as jalvoTec.BusinessObjects.EMOrder;
                if (curOrder == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select an Order to delete.", "Select Order", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                await DeleteOrder(curOrder);
            }
        }

        private void viewOrders_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only row menus and user (empty-area) menus are replaced. Column header and other
            // grid menus keep their default behaviour.
            if (e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Row && e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.User) return;
            // Setting Allow to false suppresses the grid's built-in menu. e.Point is relative to
            // the grid control, so it is converted to screen coordinates for the bar popup.
            e.Allow = false;
            popupOrders.ShowPopup(gridOrderEntryOrders.PointToScreen(e.Point));
        }

        private void viewItems_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Row && e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.User) return;
            e.Allow = false;
            popupItems.ShowPopup(gridOrderEntryItems.PointToScreen(e.Point));
        }

        private void viewFinishes_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Row && e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.User) return;
            e.Allow = false;
            // The finishes detail view is hosted inside gridOrderEntryItems, so that control
            // converts the point.
            popupPartOptions.ShowPopup(gridOrderEntryItems.PointToScreen(e.Point));
        }

        /// <summary>
        /// Displays the vendor name for VendorId cells by looking up Companies. A null VendorId is
        /// looked up as 0, and any ID with no entry shows "[No Vendor]".
        /// </summary>
        private void viewItems_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName != "VendorId") return;
            jalvoTec.BusinessObjects.EMCompany vendor;
            Companies.TryGetValue(((int?)e.Value) ?? 0, out vendor);
            if (vendor != null)
            {
                e.DisplayText = vendor.Name;
            }
            else
            {
                e.DisplayText = "[No Vendor]";
            }
        }

        /// <summary>
        /// An editor in the items view can return a whole EMCompany object. It is replaced by the
        /// company's ID so the bound column receives an int. This applies to whichever column is
        /// being validated.
        /// </summary>
        private void viewItems_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var vendor = e.Value as jalvoTec.BusinessObjects.EMCompany;
            if (vendor != null)
            {
                e.Value = vendor.ID;
            }
        }

        /// <summary>
        /// For VendorId edits, an EMCompany picked in the editor is written back to the cell as its
        /// ID, so the row's data stays an int.
        /// </summary>
        private void viewItems_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "VendorId") return;
            if (e.Column.FieldName == "VendorId")
            {
                var vendor = e.Value as jalvoTec.BusinessObjects.EMCompany;

                if (vendor != null)
                {
                    // Manually set the primitive value in the cell
                    viewItems.SetRowCellValue(e.RowHandle, "VendorId", vendor.ID);
                }
            }
        }

        /// <summary>
        /// Backs the unbound commissionable checkbox. The checkbox reads as true whenever
        /// Commissionable is non-zero, and it is not stored anywhere of its own.
        /// </summary>
        private void viewItems_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

            if (e.Column.FieldName != "colOrderItemsIsCommissionable") return;

            var item = e.Row as jalvoTec.BusinessObjects.EMOrderItem;
            if (item == null) return;

            bool isCommissionable;
            // Setting the checkbox moves the item's whole amount into one bucket. For example,
            // Commissionable 0 with NonCommissionable 250, when checked, becomes 250 and 0. No
            // order or a locked order ignores the change, and a value matching the current state
            // changes nothing.
            if (e.IsSetData)
            {
                if (CurrentOrder == null || CurrentOrder.Locked) return;
                isCommissionable = e.Value is bool b && b;
                if (isCommissionable == (item.Commissionable != 0M)) return;
                decimal total = item.Commissionable + item.NonCommissionable;
                item.Commissionable = isCommissionable ? total : 0M;
                item.NonCommissionable = isCommissionable ? 0M : total;
            }
            if (e.IsGetData) e.Value = item.Commissionable != 0M;
        }

        /// <summary>
        /// async void handler that saves an edited cell. isRunning makes it ignore the handler's
        /// own SetRowCellValue calls, which would otherwise re-trigger it recursively.
        /// </summary>
        private async void viewItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (isRunning) return;

            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view == null) return;
            if (!view.IsDataRow(e.RowHandle)) return;

            jalvoTec.BusinessObjects.EMObject dto = view.GetRow(e.RowHandle) as jalvoTec.BusinessObjects.EMObject;
            if (dto == null) return;

            // With no order or a locked order, the cell is written back to its old value under
            // isRunning, so the revert does not re-enter this handler.
            if (CurrentOrder == null || CurrentOrder.Locked)
            {
                isRunning = true;
                try { view.SetRowCellValue(e.RowHandle, e.Column, e.OldValue); }
                finally { isRunning = false; }
                return;
            }

            var field = e.Column.FieldName;

            // The gate lets only one save run at a time. Every return below sits inside the try,
            // so the finally block always releases it.
            await _cellUpdateGate.WaitAsync();
            try
            {
                Func<Microsoft.EntityFrameworkCore.DbContext, object, object, Task> updater;

                // ----------------------------------------------------------
                // Pricing fields — need full pipeline, not a generic updater.
                // ----------------------------------------------------------
                if (_pricingFields.Contains(field))
                {
                    using (var context = new jalvoTec.EMDataContext())
                    {
                        // Take(2) limits the count to 0, 1 or 2. Only "none", "one" or "more than
                        // one" mapping matters here, so more rows need not be counted.
                        int mapCount = await context.ProjectOrderItemAccount
                            .AsNoTracking()
                            .Where(p => p.ProjectOrderItemId == dto.ID)
                            .Take(2)
                            .CountAsync();

                        // An item mapped to more than one BOM row cannot have its pricing edited
                        // here. The edit is reverted.
                        if (mapCount > 1)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(
                                "This Item is related to multiple BOM Items. This typically happens when a Phase is processed as an item.\n\n" +
                                "These types of items can not have pricing-related fields modified. Please modify directly in the BOM and reprocess.",
                                "Can Not Edit", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            isRunning = true;
                            try { view.SetRowCellValue(e.RowHandle, e.Column, e.OldValue); }
                            finally { isRunning = false; }
                            return;
                        }

                        if (field == "Qty" && (dto as jalvoTec.BusinessObjects.EMOrderItem)?.FromInventory == true)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(
                                "You can not changed the quantity on this item as it was added from Inventory.\n\n" +
                                "Please Reserve the correct quantity in the BOM and re-process.",
                                "Can Not Edit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // As in the multi-mapping case, the edited quantity is reverted.
                            isRunning = true;
                            try { view.SetRowCellValue(e.RowHandle, e.Column, e.OldValue); }
                            finally { isRunning = false; }
                            return;
                        }

                        var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);

                        // ProductType uses the generic registry updater when the item has no
                        // mapping or Canadian is set. Otherwise the repository updates the product
                        // type and its QB mapping for the project's corporate division.
                        if (field == "ProductType")
                        {
                            if (mapCount == 0 || Canadian)
                            {
                                if (!EMGridUpdateRegistry.TryGetUpdater(dto.GetType(), field, out updater))
                                    return;
                                await updater(context, dto, e.Value);
                                return;
                            }
                            await orderRepo.UpdateProductTypeAndQBMappingAsync(
                                dto as jalvoTec.BusinessObjects.EMOrderItem,
                                ParentProject.CorporateDivision.ID);
                            return;
                        }

                        decimal overRideTax = 0;
                        // A value is passed as overRideTax only when the edited field is Tax. For
                        // every other pricing field 0 is passed.
                        if (field == "Tax") overRideTax = System.Convert.ToDecimal(e.Value);
                        var updated = await orderRepo.UpdatePricingOnOrderItemAsync(
                            dto as jalvoTec.BusinessObjects.EMOrderItem, overRideTax);
                        // isRunning covers the cell writes below, so they do not start new saves.
                        isRunning = true;
                        try
                        {
                            // The row's current LineTotal and Tax are taken out of the order
                            // totals before the cells are overwritten, and the repository's values
                            // are added back afterwards. For example, if the row holds 100 and tax
                            // 8 at that moment and the call returns 120 and 9.60, a TotalSale of
                            // 1000 ends at 1020.
                            CurrentOrder.TotalSale -= (dto as jalvoTec.BusinessObjects.EMOrderItem).LineTotal ?? 0;
                            CurrentOrder.TotalSaleTax -= (dto as jalvoTec.BusinessObjects.EMOrderItem).Tax;

                            view.SetRowCellValue(e.RowHandle, "LineTotal", updated.LineTotal);
                            view.SetRowCellValue(e.RowHandle, "Tax", updated.Tax);
                            view.SetRowCellValue(e.RowHandle, "PSTTax", updated.PSTTax);
                            view.SetRowCellValue(e.RowHandle, "GSTTax", updated.GSTTax);
                            view.SetRowCellValue(e.RowHandle, "Commissionable", updated.Commissionable);
                            view.SetRowCellValue(e.RowHandle, "NonCommissionable", updated.NonCommissionable);

                            CurrentOrder.TotalSale += updated.LineTotal ?? 0;
                            CurrentOrder.TotalSaleTax += updated.Tax;
                            RefreshOrderInfo();
                        }
                        finally { isRunning = false; }
                        return;
                    }
                }

                // ----------------------------------------------------------
                // Non-pricing fields — registry handles it
                // ----------------------------------------------------------
                if (!EMGridUpdateRegistry.TryGetUpdater(dto.GetType(), field, out updater))
                    return;

                using (var context = new jalvoTec.EMDataContext())
                {
                    await updater(context, dto, e.Value);
                }
                // The commissionable checkbox is unbound, so the row is redrawn to show the bucket
                // values that were just saved.
                if (e.Column == colOrderItemsIsCommissionable) view.RefreshRow(e.RowHandle);
            }
            catch (Exception ex)
            {
                // Any failure shows the column, the old and new values and the error. The cell is
                // then reverted under isRunning so the grid matches what was stored.
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("An error occured while trying to update the Column {0} from {1} to {2}:\n\n{3}",
                    e.Column.Caption,
                    e.OldValue,
                    e.Value,
                    ex.Message));

                isRunning = true;
                try { view.SetRowCellValue(e.RowHandle, e.Column, e.OldValue); }
                finally { isRunning = false; }
            }
            finally
            {
                // Released in finally so that the early returns and exceptions above cannot leave
                // later cell saves waiting forever.
                _cellUpdateGate.Release();
            }
        }
    }
}
