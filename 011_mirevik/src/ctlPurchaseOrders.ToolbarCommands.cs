/*
 * Toolbar and button handlers for the purchase order control, covering whole purchase orders,
 * their line items and the options on those items. Each handler reads its targets from the PO
 * grid, the item grid or a focused options detail view, and asks for confirmation where a step
 * changes data. It then hands the work to RunActionAsync together with the clicked button.
 * Database work opens a new EMDataContext and repository for that single action, then refreshes
 * the affected POs or reloads the whole list. IsProject switches between project and service
 * ticket behaviour, and _copiedItems carries copied lines from the copy command to a later paste.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using mirevik.Project.Modules.Purchase_Orders;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlPurchaseOrders : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Opens the add/edit control in a tool window with the lookups this control already holds.
        /// PurchaseOrderSavedAsync is passed as the save callback, so a save refreshes and
        /// refocuses that PO. A null PO does nothing.
        /// </summary>
        private void EditPurchaseOrder(EMVendorPurchaseOrder po)
        {
            if (po == null)
                return;

            subs.AddDXToolWindow(new ctlAddEditPO(po, _companies, _orders, _phases, _dropDowns, PurchaseOrderSavedAsync), "Edit Purchase Order " + po.Number);
        }

        // The POs selected in the PO grid, and the items selected in the item grid, as their rows.
        private List<EMVendorPurchaseOrder> SelectedPurchaseOrders() =>
            viewPurchaseOrders.GetSelectedRows().Select(GetRow).Where(p => p != null).ToList();

        /// <summary>
        /// Handles for which GetRow2 yields null are dropped, so callers only check Count and never
        /// test for null entries.
        /// </summary>
        private List<EMVendorPurchaseOrderItem> SelectedItems() =>
            viewPOItems.GetSelectedRows().Select(GetRow2).Where(i => i != null).ToList();

        /// <summary>
        /// Runs when the edit window saves. The window can outlive this control, so nothing is
        /// refreshed once it is disposed. Otherwise only the saved PO is reloaded, and it is also
        /// passed as the row to focus.
        /// </summary>
        private Task PurchaseOrderSavedAsync(int poId)
        {
            if (IsDisposed)
                return Task.CompletedTask;

            return RefreshPurchaseOrdersAsync(new[] { poId }, poId);
        }

        private async void btnRevisePO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selected = SelectedPurchaseOrders();
            // Revision works on exactly one PO that is not already revised. Any other selection is
            // ignored without a message.
            if (selected.Count != 1 || selected[0].IsRevised)
                return;

            var po = selected[0];

            if (XtraMessageBox.Show("Revising purchase order " + po.Number + " will create a duplicate for editing and " +
                "cancel purchase order " + po.Number + ". Do you want to continue?", "Confirm Revision",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            await RunActionAsync(btnRevisePO, async () =>
            {
                // The repository returns the ID of the new duplicate PO, or null when the revision
                // did not happen.
                int? duplicateId;
                using (var context = new EMDataContext())
                    duplicateId = await new EMVendorPurchaseOrderRepository(context).RevisePurchaseOrderAsync(po.ID);
                // The await can finish after the control has closed, so the UI must not be touched
                // from here on.
                if (IsDisposed)
                    return;

                if (duplicateId == null)
                {
                    XtraMessageBox.Show("Unable to revise the selected purchase order.", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The original PO is still refreshed after a failure, so its row shows
                    // whatever state the database now holds.
                    await RefreshPurchaseOrdersAsync(new[] { po.ID });
                    return;
                }

                // Both rows change: the original becomes cancelled and the duplicate is new. Both
                // are refreshed, and focus moves to the duplicate for editing.
                await RefreshPurchaseOrdersAsync(new[] { po.ID, duplicateId.Value }, duplicateId.Value);
            });
        }

        private async void btnPrintSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var pos = SelectedPurchaseOrders();

            if (pos.Count == 0)
            {
                XtraMessageBox.Show("No Purchase Order Selected to Print. Please Choose One From the Grid.");
                return;
            }

            // In service ticket mode there is no issued-date prompt. One "OneSTPO" report opens
            // for each selected PO, keyed by the ticket ID.
            if (!IsProject)
            {
                foreach (var po in pos)
                    subs.OpenReport("OneSTPO", Globals.LoggedInUser.ID.ToString(), po.ID.ToString(), _serviceTicketId.ToString(), po.Number + " - " + po.VendorName, string.Format("Service Ticket PO Report for Ticket {0}", _serviceTicketId));

                return;
            }

            // In project mode the reports open whatever the answer. When the answer is Yes, they
            // open only after every PO has been dated and stamped.
            if (XtraMessageBox.Show("Would you like to make today the Issued To Vendor On Date?", "Set Issued Date?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                await RunActionAsync(btnPrintSelected, async () =>
                {
                    // One context serves the stamp regeneration for every PO in the loop.
                    using var db = new EMDataContext();
                    foreach (var po in pos)
                    {
                        // Lines are historized before the issued date changes. The work runs off
                        // the UI thread.
                        await Task.Run(() => po.HistorizePOLines());

                        po.IssuedToVendorOn = DateTime.Now;
                        // One PO per call, with a null send date, so only the issued date is
                        // written.
                        await ApplyPurchaseOrderDatesAsync(new List<EMVendorPurchaseOrder> { po }, null, po.IssuedToVendorOn);
                        // The issue stamp is regenerated after the update, so it reflects the new
                        // issued date.
                        await Task.Run(() => VendorIssueStampService.RegenerateFor(po, db));
                    }
                });

            foreach (var po in pos)
                subs.OpenReport("OnePO", Globals.LoggedInUser.ID.ToString(), po.ID.ToString(), _projectId.ToString(), po.Number + " - " + po.OrderName + " - " + po.VendorName, "PO Report for PO # " + po.Number);
        }

        private void btnExportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each PO is reduced to a new object that carries only the ID, number, mark-for,
            // requested ship date and a vendor with ID and name. Every selected PO needs a
            // non-null Vendor for this projection.
            var selectedPurchaseOrders = SelectedPurchaseOrders()
                .Select(p => new EMVendorPurchaseOrder
                {
                    ID = p.ID,
                    Number = p.Number,
                    MarkFor = p.MarkFor,
                    RequestedShipDate = p.RequestedShipDate,
                    Vendor = new EMCompany { ID = p.Vendor.ID, Name = p.Vendor.Name },
                })
                .ToList();

            // Nothing opens with an empty selection or when there is no _project, as in service
            // ticket mode.
            if (selectedPurchaseOrders.Count > 0 && _project != null)
                subs.AddDXToolWindow(new ctlExportProductXML(_project, selectedPurchaseOrders, null), "Export XML for Selected PO(s)");
        }

        private async void btnZeroCost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var pos = SelectedPurchaseOrders();

            if (pos.Count == 0)
                return;

            if (XtraMessageBox.Show("Are you sure you want to set all items cost to ZERO on all selected purchase orders?" + Environment.NewLine + Environment.NewLine +
                "There is no undo for this operation!", "Confirm ZERO Cost PO Setting", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;

            await RunActionAsync(btnZeroCost, async () =>
            {
                // Only the PO IDs are sent, along with the actual-cost flags that the repository
                // uses for the cost change.
                using (var context = new EMDataContext())
                    await new EMVendorPurchaseOrderRepository(context).ZeroCostOnPurchaseOrdersAsync(pos.Select(p => p.ID).ToList(), _useActualCost, _autoAdjustActual);
            });
        }

        private async void btnDeletePO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var pos = SelectedPurchaseOrders();

            if (pos.Count == 0)
            {
                XtraMessageBox.Show("No Purchase Order(s) Selected to Delete", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (XtraMessageBox.Show("Are you sure you want to delete the selected purchase order(s)?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                await RunActionAsync(btnDeletePO, () => DeletePurchaseOrdersAsync(pos));
        }

        /// <summary>
        /// The repository deletes what it can and returns a map from PO ID to reason for each PO it
        /// left in place. Every ID in that map must be in pos, or the First lookup used for the
        /// label throws. The list is reloaded afterwards whether or not anything was blocked.
        /// </summary>
        private async Task DeletePurchaseOrdersAsync(List<EMVendorPurchaseOrder> pos)
        {
            Dictionary<int, string> blocked;
            using (var context = new EMDataContext())
                blocked = await new EMVendorPurchaseOrderRepository(context).DeletePurchaseOrdersAsync(pos.Select(p => p.ID));
            // Each PO that could not be deleted is reported with its reason.
            ShowBlocked(blocked, id => "PO " + pos.First(p => p.ID == id).Number);
            await ReloadPurchaseOrdersAsync();
        }

        private async void btnApplyDates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var pos = SelectedPurchaseOrders();
            // The "as" casts turn an empty or non-date bar value into null, so each date is
            // applied only when one is set.
            var sendOn = barSendPOOn.EditValue as DateTime?;
            var issuedOn = barIssuedOn.EditValue as DateTime?;

            // There must be a selection and at least one of the two dates, or nothing runs.
            if (pos.Count == 0 || (sendOn == null && issuedOn == null))
                return;

            await RunActionAsync(btnApplyDates, async () =>
            {
                using var db = new EMDataContext();
                // Send dates are set in bulk in one call. Issued dates go PO by PO, because each
                // one needs its lines historized and its stamp regenerated.
                if (sendOn != null)
                    await ApplyPurchaseOrderDatesAsync(pos, sendOn, null);

                if (issuedOn != null)
                    foreach (var po in pos)
                    {
                        po.HistorizePOLines();
                        // The cast cannot fail here, because the null check above guards this
                        // loop.
                        po.IssuedToVendorOn = (DateTime)issuedOn;
                        await ApplyPurchaseOrderDatesAsync(new List<EMVendorPurchaseOrder> { po }, null, po.IssuedToVendorOn);
                        await Task.Run(() => VendorIssueStampService.RegenerateFor(po, db));
                    }
            });
        }

        // ------ PO list ------

        private async void btnRefreshPOs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A full reload of the PO list, unlike the per-PO refreshes used after edits.
            await ReloadPurchaseOrdersAsync();
        }

        // ------ PO lines ------

        private void btnAddParts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Parts can only be added to the focused PO, and only when it is not revised.
            if (CurrentPO == null || CurrentPO.IsRevised)
                return;

            // Builds a vendor ID to name map from the companies whose trimmed Type is exactly
            // "Vendor". GroupBy keeps the first name for a repeated ID, so ToDictionary cannot hit
            // a duplicate key.
            var buyers = _companies.Where(c => c.Type?.Trim() == "Vendor").GroupBy(c => c.ID).ToDictionary(g => g.Key, g => g.First().Name);

            var searchControl = new MasterParts.ctlSearchParts(buyers);
            // Parts chosen in the search window are passed to AddPartsAsync.
            searchControl.OnPartsChosen = AddPartsAsync;

            subs.AddDXToolWindow(searchControl, "Add Parts to Purchase Order From Search");
        }

        /// <summary>
        /// Asks the user for one phase. It returns null when the project has no phases or when the
        /// box is cancelled.
        /// </summary>
        private EMPhase SelectPhase(string prompt)
        {
            if (_phases.Count == 0)
            {
                return null;
            }

            var edit = new LookUpEdit();
            subs.LoadDevExpressDropDown(edit, _phases, new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                    }, "ID", "Name", 0);
            edit.Width = 600;
            // The first phase is preselected, and it is also the default response when the user
            // accepts without changing the list.
            edit.EditValue = _phases[0];

            // The box gives the preselected phase itself, or the ID of a phase picked from the
            // list; the result is null when the user cancels.
            object picked = XtraInputBox.Show(new XtraInputBoxArgs { Caption = "Select a Phase", Prompt = prompt, Editor = edit, DefaultResponse = _phases[0], DefaultButtonIndex = 0 });
            // For example, choosing a phase whose ID is 7 yields a boxed 7, which Equals matches
            // against each phase's ID. Accepting the default yields _phases[0] itself.
            return picked as EMPhase ?? _phases.FirstOrDefault(p => Equals(p.ID, picked));
        }

        private async void btnCopyItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await CopyItemsAsync();
        }

        private void btnPOChangeHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The HashSet collapses duplicate IDs. With an empty selection, the history window
            // opens with an empty PO set.
            OpenChangeHistory(new HashSet<int>(SelectedPurchaseOrders().Select(p => p.ID)));
        }

        private void btnItemChangeHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Items without a POID add no PO ID, but their own item IDs are still passed.
            var items = SelectedItems();
            OpenChangeHistory(
                new HashSet<int>(items.Where(i => i.POID.HasValue).Select(i => i.POID.Value)),
                new HashSet<int>(items.Select(i => i.ID)));
        }

        private void OpenChangeHistory(HashSet<int> poIds, HashSet<int> itemIds = null)
        {
            var title = IsProject
                ? "PO Change History - " + _project?.ProjectName?.Trim()
                : string.Format("PO Change History - Service Ticket {0}", _serviceTicketId);

            // A missing _projectId is passed as 0, the value used in service ticket mode.
            subs.AddDXToolWindow(new ctlPOChangeHistory(_projectId ?? 0, _serviceTicketId, poIds, itemIds), title);
        }

        private async Task CopyItemsAsync()
        {
            // Copying needs at least one selected item. Without one, _copiedItems keeps its
            // previous contents.
            var items = SelectedItems();

            if (items.Count == 0)
                return;

            await RunActionAsync(btnCopyItems, async () =>
            {
                using (var context = new EMDataContext())
                    _copiedItems = await new EMVendorPurchaseOrderRepository(context).GetPurchaseOrderItemsForCopyAsync(items.Select(i => i.ID).ToList());
            });
        }

        private async void btnPasteItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await PasteItemsAsync();
        }

        private async Task PasteItemsAsync()
        {
            // The PO and the copied items are captured before any await, so a focus change or a
            // new copy during the paste does not change its target.
            var po = CurrentPO;
            var copied = _copiedItems;

            // Pasting needs a focused PO that is not revised and permission to create.
            if (po == null || po.IsRevised || !_canCreate)
                return;

            if (copied.Count == 0)
            {
                XtraMessageBox.Show("Copy one or more items first, then paste them onto a purchase order.", "Nothing Copied", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            EMPhase unmatchedPhase = null;

            // In project mode, a copied item whose phase is not on this project stops the paste
            // until the user picks a single replacement phase. That phase is used for all such
            // items, and cancelling aborts the paste.
            if (IsProject && copied.Any(c => !_phases.Any(p => p.ID == c.ProjectPhaseId)))
            {
                unmatchedPhase = SelectPhase("Some copied items have a phase that isn't on this project. Select the phase to use for them.");
                if (unmatchedPhase == null)
                    return;
            }

            await RunActionAsync(btnPasteItems, async () =>
            {
                using (var context = new EMDataContext())
                    await new EMVendorPurchaseOrderRepository(context).PastePurchaseOrderItemsAsync(po.ID, copied, _phases, unmatchedPhase, _useActualCost, _autoAdjustActual);
                if (!IsDisposed)
                    await RefreshPurchaseOrdersAsync(new[] { po.ID });
            });
        }

        private static string DescribeItem(EMVendorPurchaseOrderItem item)
        {
            return string.Format("Line {0} ({1})", item.LineNumber, item.PartNumber);
        }

        private async void btnMoveToNewPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var po = CurrentPO;
            var items = SelectedItems();

            if (po == null || items.Count == 0)
            {
                XtraMessageBox.Show("Please select an item to move to a new PO.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (po.IsRevised)
                return;

            // Counts the items with an AcknowledgedToDate above zero. Any such item brings up an
            // extra confirmation before the normal one.
            int acknowledged = items.Count(i => i.AcknowledgedToDate > 0);

            if (acknowledged > 0 && XtraMessageBox.Show("There are " + acknowledged + " item(s) that have already been acknowledged. Would you like to move them anyway, create " +
                "a duplicate of the acknowledgment and move the items?", "Acknowledged Items Detected", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            if (XtraMessageBox.Show("Are you sure you want to move these items to a new purchase order?", "Confirm Move", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            await RunActionAsync(btnMoveToNewPO, async () =>
            {
                int? duplicateId;
                // Returns the new PO's ID, or null when no PO was created.
                using (var context = new EMDataContext())
                    duplicateId = await new EMVendorPurchaseOrderRepository(context).MoveItemsToNewPurchaseOrderAsync(po.ID, items.Select(i => i.ID).ToList(), _useActualCost, _autoAdjustActual);
                if (IsDisposed)
                    return;

                // The list reloads with the new PO in focus. A null ID leaves the grid untouched.
                if (duplicateId != null)
                    await ReloadPurchaseOrdersAsync(duplicateId);
            });
        }

        private async void btnMoveToExistingPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var po = CurrentPO;
            var items = SelectedItems();

            if (po == null || items.Count == 0)
            {
                XtraMessageBox.Show("Please select the items to move.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (po.IsRevised)
                return;

            // Valid targets are other POs from the same vendor that are not revised (a revision
            // cancels the original).
            var targets = _purchaseOrders.Where(x => x.ID != po.ID && x.VendorID == po.VendorID && !x.IsRevised).ToList();

            if (targets.Count == 0)
            {
                XtraMessageBox.Show("There are no other active purchase orders for " + po.VendorName + " to move these items to.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            var edit = new LookUpEdit();
            subs.LoadDevExpressDropDown(edit, targets, new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", "PO #"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VendorName", "Vendor"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OrderName", "Customer Order"),
            }, "ID", "Number", 0);
            edit.Width = 600;

            // The box gives the ID of the purchase order picked from the list, or null when
            // the user cancels.
            object picked = XtraInputBox.Show(new XtraInputBoxArgs
            {
                Caption = "Move Items",
                Prompt = string.Format("Move {0} item(s) to which purchase order?", items.Count),
                Editor = edit,
                DefaultButtonIndex = 0,
            });
            // The same pattern as SelectPhase. The result is matched against the targets by ID,
            // and a cancelled box leaves target null.
            var target = picked as EMVendorPurchaseOrder ?? targets.FirstOrDefault(x => Equals(x.ID, picked));

            if (target == null)
                return;

            await RunActionAsync(btnMoveToExistingPO, () => MoveItemsAsync(items, po, target));
        }

        private async void btnDeleteItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await DeleteItemsAsync();
        }

        private async Task DeleteItemsAsync()
        {
            var po = CurrentPO;
            var items = SelectedItems();

            // Deletion needs a focused PO that is not revised, at least one selected item and
            // create permission.
            if (po == null || po.IsRevised || items.Count == 0 || !_canCreate)
                return;

            if (XtraMessageBox.Show("Are you sure you want to delete the selected line item(s)?", "Confirm Deletion of PO Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Calls the two-argument overload that does the deletion, not this method again.
            await RunActionAsync(btnDeleteItems, () => DeleteItemsAsync(items, po));
        }

        // ------ Line numbers ------

        private async void btnAssignLineNumbers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentPO == null)
                return;

            // The lines are renumbered in the order the grid shows them, hidden rows after the
            // visible ones.
            await RunActionAsync(btnAssignLineNumbers, ReorderAssignLineNumbersAsync);
        }

        private async void btnRefreshItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var po = CurrentPO;

            // Refreshes only the focused PO, and only when one is focused.
            if (po != null)
                await RunActionAsync(btnRefreshItems, () => RefreshPurchaseOrdersAsync(new[] { po.ID }));
        }

        // ------ Options ------

        private GridView FocusedOptionsView()
        {
            // Returns the focused options detail view under the item grid. It returns null when
            // the focus is on the items view itself, so option commands do nothing there.
            return gridViewPOItems.FocusedView as GridView == viewPOItems ? null : gridViewPOItems.FocusedView as GridView;
        }

        // The SIF options selected in an options detail view.
        private static List<EMPartOption> SelectedOptions(GridView view) =>
            view.GetSelectedRows().Select(h => view.GetRow(h)).OfType<EMPartOption>().ToList();

        private async void btnNewOptionNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var items = SelectedItems();

            // Adding option numbers needs a selected item and verify permission.
            if (items.Count == 0 || !_canVerify)
                return;

            await RunActionAsync(btnNewOptionNumber, async () =>
            {
                await AddOptionsAsync(items);
            });
        }

        private async void btnDeleteOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = FocusedOptionsView();

            // With no options view focused, nothing is deleted.
            if (view != null)
                await DeleteOptionsAsync(SelectedOptions(view));
        }

        private void btnChangeMultipleOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentPO == null || !_canVerify)
                return;

            // Works on all currently loaded items, not just the selected ones.
            var items = _currentItems;
            var option = FocusedOptionsView()?.GetFocusedRow() as EMPartOption;
            // The bulk control gets lambdas that cast each object back to a PO item to read its
            // Options and Phase. It saves through ApplyBulkChangesAsync.
            var ctl = new mirevik.Project.Modules.BOM.ctlBulkUpdatePartOptions(items, o => ((EMVendorPurchaseOrderItem)o).Options, o => ((EMVendorPurchaseOrderItem)o).Phase, ApplyBulkChangesAsync, false);
            // The code of the focused option, if there is one, is preselected in the bulk control.
            if (option != null)
                ctl.SelectOptionCode(option.Code);

            // When the window's callback runs, RebuildFullText is applied to each item and the
            // items grid is redrawn.
            subs.AddDXToolWindow(ctl, "Change Options for Items", (_, __) =>
            {
                foreach (var item in items)
                {
                    RebuildFullText(item);
                }

                viewPOItems.RefreshData();
            });
        }

        private async Task ApplyBulkChangesAsync(List<EMPartOption> changes)
        {
            await RunActionAsync(btnChangeMultipleOptions, async () =>
            {
                using (var context = new EMDataContext())
                    await new EMVendorPurchaseOrderRepository(context).UpdatePurchaseOrderItemOptionsAsync(changes);

                // Refreshes each PO that the loaded items belong to once, since Distinct removes
                // the repeated POIDs.
                await RefreshPurchaseOrdersAsync(_currentItems.Select(i => i.POID.Value).Distinct());
            });
        }
    }
}
