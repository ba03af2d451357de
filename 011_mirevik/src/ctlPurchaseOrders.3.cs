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

namespace mirevik
{
    public partial class ctlPurchaseOrders : DevExpress.XtraEditors.XtraUserControl
    {
        private void EditPurchaseOrder(EMVendorPurchaseOrder po)
        {
            if (po == null)
                return;

            subs.AddDXToolWindow(new ctlAddEditPO(po, _companies, _orders, _phases, _dropDowns, PurchaseOrderSavedAsync), "Edit Purchase Order " + po.Number);
        }

        private Task PurchaseOrderSavedAsync(int poId)
        {
            if (IsDisposed)
                return Task.CompletedTask;

            return RefreshPurchaseOrdersAsync(new[] { poId }, poId);
        }

        private async void btnRevisePO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selected = SelectedPurchaseOrders();
            // Only one PO at a time can be revised, and an already revised PO cannot be revised
            // again.
            if (selected.Count != 1 || selected[0].IsRevised)
                return;

            var po = selected[0];

            if (XtraMessageBox.Show("Revising purchase order " + po.Number + " will create a duplicate for editing and " +
                "cancel purchase order " + po.Number + ". Do you want to continue?", "Confirm Revision",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            await RunActionAsync(btnRevisePO, async () =>
            {
                // ReviseAndCopy returns null when the revision fails. Otherwise it returns the ID
                // of the new editable duplicate.
                int? duplicateId = await Task.Run(() => EMVendorPurchaseOrder.ReviseAndCopy(po.ID, Globals.LoggedInUser.ID));
                // The control may have been closed while the background work ran. Past this point
                // it must not show dialogs or touch the grid.
                if (IsDisposed)
                    return;

                if (duplicateId == null)
                {
                    XtraMessageBox.Show("Unable to revise the selected purchase order.", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The original PO is refreshed even on failure, so the grid shows whatever
                    // state the back end left it in.
                    await RefreshPurchaseOrdersAsync(new[] { po.ID });
                    return;
                }

                // Both rows are refreshed, since the original is now cancelled and the duplicate
                // is new. Focus moves to the duplicate.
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

            // Service-ticket POs only open the report, with no issued-date prompt. Each selected
            // PO opens a separate report.
            if (!IsProject)
            {
                foreach (var po in pos)
                    subs.OpenReport("OneSTPO", Globals.LoggedInUser.ID.ToString(), po.ID.ToString(), _serviceTicketId.ToString(), po.Number + " - " + po.VendorName, string.Format("Service Ticket PO Report for Ticket {0}", _serviceTicketId));

                return;
            }

            // Answering No still prints. It only skips stamping the issued date.
            if (XtraMessageBox.Show("Would you like to make today the Issued To Vendor On Date?", "Set Issued Date?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                await RunActionAsync(btnPrintSelected, async () =>
                {
                    foreach (var po in pos)
                    {
                        // Lines are historized before the issued date changes, so the change
                        // history keeps the pre-issue state.
                        await Task.Run(() => po.HistorizePOLines());

                        po.VendorIssuedOn = DateTime.Now;
                        await Task.Run(() => db.Update(po));
                        // The issue stamp is regenerated after the update, so it reflects the new
                        // VendorIssuedOn.
                        await Task.Run(() => VendorIssueStampService.RegenerateFor(po, db));
                        await Task.Run(() => db.CloseSession());
                    }

                    await VendorIssueStampService.RefreshIssueHistoryPanel(db, uiTask);
                });

            // For project POs the reports open after the optional stamping has finished, whichever
            // answer was given.
            foreach (var po in pos)
                subs.OpenReport("OnePO", Globals.LoggedInUser.ID.ToString(), po.ID.ToString(), _projectId.ToString(), po.Number + " - " + po.OrderName + " - " + po.VendorName, "PO Report for PO # " + po.Number);
        }

        private void btnExportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the fields the XML export uses are copied into lightweight objects. This
            // assumes every selected PO has a non-null Vendor.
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

            // Export is offered only on a project screen. On a service ticket, _project is null
            // and nothing happens.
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

            // This takes every selected PO in one call. The grid is not refreshed afterwards.
            await RunActionAsync(btnZeroCost, () => Task.Run(() => EMVendorPurchaseOrder.ZeroAllItemCosts(pos.Select(p => p.ID).ToList(), Globals.LoggedInUser.ID)));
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

        private async void btnApplyDates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var pos = SelectedPurchaseOrders();
            // An empty date editor gives null, and a null date is skipped rather than cleared.
            var sendOn = barSendPOOn.EditValue as DateTime?;
            var issuedOn = barIssuedOn.EditValue as DateTime?;

            if (pos.Count == 0 || (sendOn == null && issuedOn == null))
                return;

            await RunActionAsync(btnApplyDates, async () =>
            {
                // Send dates are set in bulk in one background call. Issued dates go PO by PO,
                // because each one needs its lines historized and its stamp regenerated.
                if (sendOn != null)
                    await Task.Run(() => EMVendorPurchaseOrder.BulkSetSendPOOn(pos, (DateTime)sendOn));

                if (issuedOn != null)
                    foreach (var po in pos)
                    {
                        // Unlike the print path, lines are historized here on the UI thread.
                        po.HistorizePOLines();
                        po.VendorIssuedOn = (DateTime)issuedOn;
                        await Task.Run(() => db.Update(po));
                        await Task.Run(() => VendorIssueStampService.RegenerateFor(po, db));
                    }

                await VendorIssueStampService.RefreshIssueHistoryPanel(db, uiTask);
            });
        }

        // ------ PO list ------

        private async void btnRefreshPOs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadPurchaseOrdersAsync();
        }

        // ------ PO lines ------

        private void btnAddParts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentPO == null || CurrentPO.IsRevised)
                return;

            // Vendors are keyed by ID. When a company appears more than once, the first name wins,
            // and GroupBy prevents a duplicate-key exception in ToDictionary.
            var buyers = _companies.Where(c => c.Type?.Trim() == "Vendor").GroupBy(c => c.ID).ToDictionary(g => g.Key, g => g.First().Name);

            var searchControl = new MasterParts.ctlSearchParts(buyers);
            searchControl.OnPartsChosen = AddPartsAsync;

            subs.AddDXToolWindow(searchControl, "Add Parts to Purchase Order From Search");
        }

        private EMPhase SelectPhase(string prompt)
        {
            // With no phases to choose from, this returns null, and callers treat that the same as
            // a cancelled pick.
            if (_phases.Count == 0)
            {
                return null;
            }

            var edit = new LookUpEdit();
            subs.LoadDevExpressDropDown(edit, _phases, new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                    }, "ID", "Name", 0);
            edit.Width = 600;
            edit.EditValue = _phases[0];

            // The result is null when the user cancels or the chosen value is not an EMPhase.
            return XtraInputBox.Show(new XtraInputBoxArgs { Caption = "Select a Phase", Prompt = prompt, Editor = edit, DefaultResponse = _phases[0], DefaultButtonIndex = 0 }) as EMPhase;
        }

        private async void btnCopyItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await CopyItemsAsync();
        }

        private void btnPOChangeHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenChangeHistory(new HashSet<int>(SelectedPurchaseOrders().Select(p => p.ID)));
        }

        private void btnItemChangeHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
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

            // A service-ticket screen has no project, so 0 stands in for the project ID.
            subs.AddDXToolWindow(new ctlPOChangeHistory(_projectId ?? 0, _serviceTicketId, poIds, itemIds), title);
        }

        private async Task CopyItemsAsync()
        {
            var items = SelectedItems();

            if (items.Count == 0)
                return;

            await RunActionAsync(btnCopyItems, async () =>
            {
                // The copied items are replaced as a whole, so a new copy discards the earlier
                // clipboard.
                _copiedItems = await Task.Run(() => EMVendorPurchaseOrder.CopyItems(items.Select(i => i.ID).ToList()));
            });
        }

        private async void btnPasteItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await PasteItemsAsync();
        }

        private async Task PasteItemsAsync()
        {
            var po = CurrentPO;
            // Both values are captured before any prompt, so a focus change during the dialog
            // cannot redirect the paste.
            var copied = _copiedItems;

            if (po == null || po.IsRevised || !_canCreate)
                return;

            if (copied.Count == 0)
            {
                XtraMessageBox.Show("Copy one or more items first, then paste them onto a purchase order.", "Nothing Copied", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            EMPhase unmatchedPhase = null;

            // Only project POs check phases. Every unmatched item gets the same phase chosen by
            // the user, and cancelling aborts the whole paste.
            if (IsProject && copied.Any(c => !_phases.Any(p => p.ID == c.PhaseID)))
            {
                unmatchedPhase = SelectPhase("Some copied items have a phase that isn't on this project. Select the phase to use for them.");
                if (unmatchedPhase == null)
                    return;
            }

            await RunActionAsync(btnPasteItems, async () =>
            {
                await Task.Run(() => EMVendorPurchaseOrder.PasteItems(po.ID, copied, unmatchedPhase?.ID, Globals.LoggedInUser.ID));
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

            // Acknowledged items need a separate confirmation, because moving them duplicates
            // their acknowledgment.
            int acknowledged = items.Count(i => i.AcknowledgedToDate > 0);

            if (acknowledged > 0 && XtraMessageBox.Show("There are " + acknowledged + " item(s) that have already been acknowledged. Would you like to move them anyway, create " +
                "a duplicate of the acknowledgment and move the items?", "Acknowledged Items Detected", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            if (XtraMessageBox.Show("Are you sure you want to move these items to a new purchase order?", "Confirm Move", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            await RunActionAsync(btnMoveToNewPO, async () =>
            {
                int? duplicateId = await Task.Run(() => EMVendorPurchaseOrder.MoveItemsToNewPOWithDuplicateAcknowledgment(po.ID, items.Select(i => i.ID).ToList(), Globals.LoggedInUser.ID));
                if (IsDisposed)
                    return;

                // A null result means nothing was moved, so there is no new PO to focus.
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

            // Valid targets are other POs from the same vendor that are neither cancelled nor
            // revised.
            var targets = _purchaseOrders.Where(x => x.ID != po.ID && x.VendorID == po.VendorID && !x.IsCancelled && !x.IsRevised).ToList();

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

            var target = XtraInputBox.Show(new XtraInputBoxArgs
            {
                Caption = "Move Items",
                Prompt = string.Format("Move {0} item(s) to which purchase order?", items.Count),
                Editor = edit,
                DefaultButtonIndex = 0,
            }) as EMVendorPurchaseOrder;

            if (target == null)
                return;

            await RunActionAsync(btnMoveToExistingPO, async () =>
            {
                bool moved = await Task.Run(() => EMVendorPurchaseOrder.MoveItemsToPO(po.ID, items.Select(i => i.ID).ToList(), target.ID, Globals.LoggedInUser.ID));
                if (IsDisposed)
                    return;

                // When the move fails, the list is reloaded without choosing a PO to focus.
                await ReloadPurchaseOrdersAsync(moved ? new[] { target.ID } : null);
            });
        }

        private async void btnDeleteItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await DeleteItemsAsync();
        }

        private async Task DeleteItemsAsync()
        {
            var po = CurrentPO;
            var items = SelectedItems();

            if (po == null || po.IsRevised || items.Count == 0 || !_canCreate)
                return;

            if (XtraMessageBox.Show("Are you sure you want to delete the selected line item(s)?", "Confirm Deletion of PO Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            await RunActionAsync(btnDeleteItems, async () =>
            {
                int changeCount = await Task.Run(() => EMVendorPurchaseOrder.DeleteItems(po.ID, items.Select(i => i.ID).ToList(), Globals.LoggedInUser.ID));
                if (IsDisposed)
                    return;

                // The deleted items are taken out of the local list, so the grid updates without a
                // reload. Only the PO's change count is updated from the server.
                _currentItems.Set(items);
                po.ChangeCount = changeCount;
                gridViewPOList.RefreshRow(gridViewPOList.FocusedRowHandle);
            });
        }

        // ------ Line numbers ------

        private async void btnAssignLineNumbers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentPO == null)
                return;

            // Only rows that pass the grid's current filter count as visible, in the grid's
            // displayed sort order. Rows without an EMVendorPurchaseOrderItem behind them are
            // dropped.
            var visible = Enumerable.Range(0, viewPOItems.DataRowCount).Select(i => viewPOItems.GetRow(i) as EMVendorPurchaseOrderItem).Where(i => i != null).ToList();
            var visibleIds = new HashSet<int>(visible.Select(i => i.ID));

            // Hidden items keep their relative order: numbered ones first by line number,
            // unnumbered ones last (int.MaxValue), and ties broken by ID so the result is stable.
            var hidden = _currentItems.Where(i => !visibleIds.Contains(i.ID)).OrderBy(i => i.LineNumber ?? int.MaxValue).ThenBy(i => i.ID).ToList();

            // Visible rows in grid order, then the hidden rows.
            var ordered = visible.Concat(hidden).ToList();

            await RunActionAsync(btnAssignLineNumbers, async () =>
            {
                // Numbers go up in steps of 10 by position, so 25 items become 10, 20, … 250,
                // leaving gaps for inserting lines later. IndexOf assumes each item appears only
                // once in the list.
                foreach (var item in ordered)
                    item.LineNumber = (ordered.IndexOf(item) + 1) * 10;

                // CurrentPO is read again here, after the await, rather than captured up front. If
                // the focused PO changes while this runs, the items are saved against whichever PO
                // is focused at that moment.
                await Task.Run(() => EMVendorPurchaseOrder.SaveItems(CurrentPO.ID, ordered, Globals.LoggedInUser.ID));
            });
        }

        private async void btnRefreshItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var po = CurrentPO;

            if (po != null)
                await RunActionAsync(btnRefreshItems, () => RefreshPurchaseOrdersAsync(new[] { po.ID }));
        }

        // ------ Options ------

        private GridView FocusedOptionsView()
        {
            // When the focused view is the main item view, no options detail view is focused, so
            // the result is null and the option actions do nothing.
            return gridViewPOItems.FocusedView as GridView == viewPOItems ? null : gridViewPOItems.FocusedView as GridView;
        }

        private async void btnNewOptionNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var items = SelectedItems();

            if (items.Count == 0 || !_canVerify)
                return;

            await RunActionAsync(btnNewOptionNumber, async () =>
            {
                // The second argument is the inverse of MasterPartMode.
                await Task.Run(() => PartOption.NewPartOption(items.Select(i => i.ID).ToList(), !Globals.MasterPartMode));
                if (!IsDisposed)
                    await RefreshPurchaseOrdersAsync(items.Select(i => i.POID).Where(i => i.HasValue).Select(i => i.Value).Distinct());
            });
        }

        private async void btnDeleteOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = FocusedOptionsView();

            if (view != null)
                await DeleteOptionsAsync(view);
        }

        private void btnChangeMultipleOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentPO == null || !_canVerify)
                return;

            // The bulk editor works on every line of the current PO, not just the selected ones.
            var items = _currentItems;
            var option = FocusedOptionsView()?.GetFocusedRow() as EMPartOption;
            var ctl = new mirevik.Project.Modules.BOM.ctlBulkUpdatePartOptions(items, o => ((EMVendorPurchaseOrderItem)o).Options, o => ((EMVendorPurchaseOrderItem)o).Phase, ApplyBulkChangesAsync, false);
            // The option focused in the detail view is preselected in the editor.
            if (option != null)
                ctl.SelectOptionCode(option.Code);

            // Full text is rebuilt on close, because option changes affect each item's text.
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
            // The progress indicator is tied to the search control's Add Parts button, not a
            // button on this screen.
            await RunActionAsync(ctlSearchPurchaseOrders1.barAddParts, async () =>
            {
                await Task.Run(() => PartOption.ChangeMultipleOptions(changes, !Globals.MasterPartMode));

                // This assumes every current item has a POID, since Value throws on a null one.
                await RefreshPurchaseOrdersAsync(_currentItems.Select(i => i.POID.Value).Distinct());
            });
        }
    }
}
