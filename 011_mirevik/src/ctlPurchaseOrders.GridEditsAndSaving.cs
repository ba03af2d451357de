/*
 * Binds the purchase order grids, the detail panel and the toolbar to the database. A focus change
 * runs through viewPurchaseOrders_FocusedRowChanged into ShowPurchaseOrder, which rebinds the
 * items grid from the in-memory _itemsByPO cache and fills the detail editors; CheckRights then
 * sets which buttons and columns can be used. Cell edits from all three grids go to SaveCellAsync,
 * which applies clipboard guards, saves through the repositories, sets derived fields in
 * AfterRegistryUpdate and moves registry tags when the PO's business IDs changed. The shared
 * isRunning flag keeps the save and focus handlers quiet while code writes to editors or rows
 * itself. Reloads detach the focus and selection handlers and redraw the panel once they are
 * reattached.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;

namespace mirevik
{
    public partial class ctlPurchaseOrders : DevExpress.XtraEditors.XtraUserControl
    {
        #region Detail panel

        /// <summary>
        /// Rebinds the items grid and detail editors to po; a null po clears the items, disables
        /// the detail group and skips the lead-time load.
        /// </summary>
        private void ShowPurchaseOrder(EMVendorPurchaseOrder po)
        {
            // The earlier value is restored in the finally block rather than reset to false, so a
            // caller that already set isRunning stays suppressed.
            bool wasRunning = isRunning;
            // While isRunning is set, SaveDetailsAsync and SaveCellAsync return at once, and
            // cboCustomerOrder_EditValueChanging lets a null order through, so filling the editors
            // below writes nothing back.
            isRunning = true;
            try
            {
                if (po == null)
                {
                    // A non-null _layoutBackup means a section is full-screen, so the saved layout
                    // is restored first; the next lines then clear the items and disable the
                    // panel.
                    if (_layoutBackup != null) ToggleFullScreen(layoutGroupPODetails);
                    _currentItems = new BindingList<EMVendorPurchaseOrderItem>();
                    gridViewPOItems.DataSource = _currentItems;
                    layoutGroupPODetails.Enabled = false;
                    return;
                }

                // A PO with no cached items gets an empty list stored under its ID, so rows added
                // through the BindingList land in the cached list that it wraps.
                if (!_itemsByPO.TryGetValue(po.ID, out var items))
                {
                    items = new List<EMVendorPurchaseOrderItem>();
                    _itemsByPO[po.ID] = items;
                }
                _currentItems = new BindingList<EMVendorPurchaseOrderItem>(items);
                gridViewPOItems.DataSource = _currentItems;

                // Ship-to accounts are limited to those with no vendor or the PO's vendor; a PO
                // with no vendor shows every account.
                lookGridShipTo.DataSource = _shipToAccounts
                    .Where(a => po.Vendor == null || a.VendorID == null || a.VendorID == po.Vendor.ID)
                    .ToList();

                layoutGroupPODetails.Enabled = true;
                // Matched by ID, so a null or unknown ShipToID leaves the combo empty.
                cboShipTo.EditValue = _companies.Where(c => c.ID == po.ShipToID).FirstOrDefault();
                txtAttention.EditValue = po.Attention;
                cboCustomerOrder.EditValue = po.OrderID;
                txtMarkFor.EditValue = po.MarkFor;
                txtSpecialInstructions.EditValue = po.SpecialInstructions;
            }
            finally { isRunning = wasRunning; }

            // Started after isRunning is restored and not awaited, so the panel shows before lead
            // times arrive.
            if (po != null) _ = LoadLeadTimesAsync(po); // fire and forget
        }

        /// <summary>
        /// LocateByValue gives a negative handle when the PO is not in the view, for example when
        /// filtered out, and then no row is redrawn.
        /// </summary>
        private void RefreshPurchaseOrderRow(EMVendorPurchaseOrder po)
        {
            int handle = viewPurchaseOrders.LocateByValue("ID", po.ID);
            if (handle >= 0) viewPurchaseOrders.RefreshRow(handle);
        }

        #endregion

        #region Grid event handlers and formatting

        private void viewPurchaseOrders_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Code that moves focus itself sets isRunning, so the panel and rights are not rebuilt
            // for each programmatic focus step.
            if (isRunning) return;

            ShowPurchaseOrder(CurrentPO);
            CheckRights();
        }
        /// <summary>
        /// Delete and revise depend on the selection, not only the focused row, so selection
        /// changes recheck rights.
        /// </summary>
        private void viewPurchaseOrders_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) => CheckRights();
        private void viewPurchaseOrders_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Revised POs are drawn in _revisedFont; CheckRights treats the same flag as
            // read-only.
            if (viewPurchaseOrders.GetRow(e.RowHandle) is EMVendorPurchaseOrder po && po.IsRevised)
                e.Appearance.Font = _revisedFont;
        }
        /// <summary>
        /// The phase column falls back to the stored phase name; the ship date and ship-to columns
        /// show the PO's value when the item's own cell is null.
        /// </summary>
        private void viewPOItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colPOItemsProjectPhaseID)
            {
                // A value that is not an int, or a null value, never matches a phase ID, so it
                // also uses the stored name. For example, an item whose phase ID no longer exists
                // in _phases still shows the name saved in its Phase field.
                if (!e.IsForGroupRow && !_phases.Any(p => p.ID == (e.Value as int?)))
                {
                    var valStr = viewPOItems.GetListSourceRowCellValue(e.ListSourceRowIndex, "Phase") as string;
                    // A blank stored name leaves the grid's default text in place.
                    if (valStr != null && !string.IsNullOrWhiteSpace(valStr)) e.DisplayText = valStr;
                }
                return;
            }

            var po = CurrentPO;
            // Only null item cells take a PO-level fallback; group rows, and an empty focus, keep
            // their own text.
            if (e.Value != null || e.IsForGroupRow || po == null) return;

            // An item with no ship date under a PO with a requested ship date shows the PO's date,
            // which viewPOItems_RowCellStyle then grays to mark it as inherited.
            if (e.Column == colPOItemsRequestedShipDate && po.RequestedShipDate.HasValue)
                e.DisplayText = po.RequestedShipDate.Value.ToShortDateString();
            else if (e.Column == colPOItemsRequestedShipToID && !string.IsNullOrWhiteSpace(po.OFDAShipAccount))
                e.DisplayText = _shipToAccounts.FirstOrDefault(a => a.AccountNumber == po.OFDAShipAccount && a.VendorID == po.Vendor?.ID)?.DisplayText ?? string.Empty;
        }
        private void viewPOItems_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Gray marks the cells whose text comes from the PO fallback in
            // viewPOItems_CustomColumnDisplayText.
            if ((e.Column == colPOItemsRequestedShipDate || e.Column == colPOItemsRequestedShipToID) && e.CellValue == null)
                e.Appearance.ForeColor = Color.Gray;
        }

        #endregion

        #region Rights & action buttons

        /// <summary>
        /// Rechecks the user's three rights on each call and sets button enablement, tooltips and
        /// column editability from them and from the focused and selected POs.
        /// </summary>
        private void CheckRights()
        {
            _canCreate = Globals.LoggedInUser.CheckRight("Create Purchase Orders");
            _canReviseDelete = Globals.LoggedInUser.CheckRight("Revise or Delete Purchase Orders");
            _canVerify = Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates");

            // A revised PO keeps its item commands disabled even for users with the create right.
            bool focusedEditable = CurrentPO != null && !CurrentPO.IsRevised;
            List<EMVendorPurchaseOrder> selected = SelectedPurchaseOrders();

            // New PO and both history buttons wait for _initialLoadDone.
            btnNewPO.Enabled = _canCreate && _initialLoadDone;
            btnEditPO.Enabled = _canCreate && CurrentPO != null;
            btnAddParts.Enabled = _canCreate && focusedEditable;
            btnCopyItems.Enabled = CurrentPO != null;
            btnPOChangeHistory.Enabled = _initialLoadDone;
            btnItemChangeHistory.Enabled = _initialLoadDone;
            btnPasteItems.Enabled = _canCreate && focusedEditable;
            btnMoveToNewPO.Enabled = _canCreate && focusedEditable;
            btnMoveToExistingPO.Enabled = _canCreate && focusedEditable;
            btnDeleteItems.Enabled = _canCreate && focusedEditable;
            // Delete works on the whole selection; revise needs exactly one selected PO that is
            // not already revised. Two selected POs enable delete and disable revise.
            btnDeletePO.Enabled = _canReviseDelete && selected.Count > 0;
            btnRevisePO.Enabled = _canReviseDelete && selected.Count == 1 && !selected[0].IsRevised;

            // Item and SIF option cells can only be edited with the acknowledgement and ship date
            // right.
            viewPOItems.OptionsBehavior.Editable = _canVerify;
            viewSifOptions.OptionsBehavior.Editable = _canVerify;
            // The number, date and QB mapping columns need both a project and the verify right,
            // while the customer order column needs only a project.
            bool poFieldsEditable = IsProject && _canVerify;
            colPOsNumber.OptionsColumn.AllowEdit = poFieldsEditable;
            colPOsSendToVendorOn.OptionsColumn.AllowEdit = poFieldsEditable;
            colPOsIssuedToVendorOn.OptionsColumn.AllowEdit = poFieldsEditable;
            colPOsQBMapping.OptionsColumn.AllowEdit = poFieldsEditable;
            colPOsOrderID.OptionsColumn.AllowEdit = IsProject;
            SetRightTip(btnNewPO, _canCreate, "Create Purchase Orders");
            SetRightTip(btnEditPO, _canCreate, "Create Purchase Orders");
            SetRightTip(btnAddParts, _canCreate, "Create Purchase Orders");
            SetRightTip(btnPasteItems, _canCreate, "Create Purchase Orders");
            SetRightTip(btnMoveToNewPO, _canCreate, "Create Purchase Orders");
            SetRightTip(btnMoveToExistingPO, _canCreate, "Create Purchase Orders");
            SetRightTip(btnDeleteItems, _canCreate, "Create Purchase Orders");
            SetRightTip(btnDeletePO, _canReviseDelete, "Revise or Delete Purchase Orders");
            SetRightTip(btnRevisePO, _canReviseDelete, "Revise or Delete Purchase Orders");
            btnNewOptionNumber.Enabled = _canVerify;
            btnDeleteOptions.Enabled = _canVerify;
            btnChangeMultipleOptions.Enabled = _canVerify;
            SetRightTip(btnNewOptionNumber, _canVerify, "Enter Acknowledgement Numbers and Ship Dates");
            SetRightTip(btnDeleteOptions, _canVerify, "Enter Acknowledgement Numbers and Ship Dates");
            SetRightTip(btnChangeMultipleOptions, _canVerify, "Enter Acknowledgement Numbers and Ship Dates");
        }
        /// <summary>
        /// Sets a "right required" tip only when the right is missing; with the right held, the
        /// item's tip is left as it is.
        /// </summary>
        private static void SetRightTip(BarItem item, bool hasRight, string right)
        {
            if (!hasRight)
                item.SuperTip = subs.CreateSuperToolTip($"You require the right:{Environment.NewLine}{right}{Environment.NewLine}Please ask your Administrator for this right.", "Right Required");
        }

        #endregion

        #region Grid save and guards

        /// <summary>
        /// All three grids share SaveCellAsync; a failed save is caught inside it, reverted and
        /// reported there.
        /// </summary>
        private async void viewPOItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) => await SaveCellAsync(sender as DevExpress.XtraGrid.Views.Base.ColumnView, e);
        private async void viewSifOptions_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) => await SaveCellAsync(sender as DevExpress.XtraGrid.Views.Base.ColumnView, e);
        private async void viewPurchaseOrders_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) => await SaveCellAsync(sender as DevExpress.XtraGrid.Views.Base.ColumnView, e);

        private void viewPurchaseOrders_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // A project PO may not have its customer order cleared in the grid; DBNull is checked
            // as well as null, and marking the value invalid keeps the editor open with the error
            // text.
            if (viewPurchaseOrders.FocusedColumn == colPOsOrderID && IsProject && (e.Value == null || e.Value == DBNull.Value))
            {
                e.Valid = false;
                e.ErrorText = "A project purchase order must be attached to a customer order.";
            }
        }

        /// <summary>
        /// Runs the clipboard guards, saves the row, sets derived fields, then moves registry tags
        /// when a PO's business IDs changed.
        /// </summary>
        private async Task SaveCellAsync(DevExpress.XtraGrid.Views.Base.ColumnView view, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // RevertCellEdit sets isRunning so its own write is not saved again; negative handles
            // are not data rows.
            if (isRunning || view == null || e.RowHandle < 0) return;
            // Only EMObject rows are saved, since the guards and the registry lookup use the row's
            // ID.
            if (view.GetRow(e.RowHandle) is not EMObject row) return;

            // The saved field is taken from the view's focused column.
            string column = view.FocusedColumn.FieldName;

            // Each guard below reverts an edit to a marker column on a row other than the one
            // holding the clipboard; some also clear that clipboard.
            if (view == viewPOItems)
            {
                var clip = ClipboardItemsForPO(row.ID);
                // A part number edit on another row while a part number is clipped is undone, and
                // the user may clear the clipboard.
                if (column == "PartNumber" && ClipboardField == "PartNumber" && row.ID != ClipboardItemId)
                {
                    RevertCellEdit(view, row, e);
                    if (XtraMessageBox.Show($"A part is on your clipboard from another PO.{Environment.NewLine}Would you like to clear the clipboard?", "Clipboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        ClearClipboardForPO(row.ID);
                    return;
                }
                // Marking a PO while this PO has clipped items reverts the mark and clears the
                // clipboard.
                if (column == "MarkedPO" && row.ID != ClipboardItemId && clip.Count > 0)
                {
                    RevertCellEdit(view, row, e); ClearClipboardForPO(row.ID); return;
                }
                // With nothing clipped and no clipboard item set (ID zero or below), a Verified
                // edit is reverted and the clipboard cleared.
                if (column == "Verified" && row.ID != ClipboardItemId && clip.Count <= 0 && ClipboardItemId <= 0)
                {
                    RevertCellEdit(view, row, e); ClearClipboardForPO(row.ID); return;
                }
                // With a clipboard item set elsewhere, the Verified edit is only reverted and the
                // clipboard kept.
                if (column == "Verified" && row.ID != ClipboardItemId && clip.Count <= 0 && ClipboardItemId > 0)
                {
                    RevertCellEdit(view, row, e); return;
                }
                // An options edit on another part while options are clipped is undone, and the
                // user may clear the clipboard.
                if (column == "Options" && Clip2Items.Count > 0 && ClipboardField2 == "Options" && row.ID != ClipboardItem2Id)
                {
                    RevertCellEdit(view, row, e);
                    if (XtraMessageBox.Show($"Options are on your clipboard from another part.{Environment.NewLine}Would you like to clear the clipboard?", "Clipboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        ClearClipboardForPO2(true, row.ID);
                    return;
                }
            }
            else if (view == viewSifOptions)
            {
                // The SIF options grid has the same guards for its invoice and item markers.
                if (column == "ShouldInvoice" && ClipboardField3 == "ShouldInvoice" && row.ID != ClipboardItem3Id)
                { RevertCellEdit(view, row, e); ClearClipboardForPO2(false, row.ID); return; }
                if (column == "MarkedForItem" && row.ID != ClipboardItemId && Clip3Items.Count > 0)
                { RevertCellEdit(view, row, e); ClearClipboardForPO3(true, row.ID); return; }
                if (column == "MarkedForInvoice" && row.ID != ClipboardItem3Id && Clip3Items.Count > 0)
                { RevertCellEdit(view, row, e); ClearClipboardForPO3(false, row.ID); return; }
            }

            using EMDataContext context = new EMDataContext();
            // The registry's business IDs before the save, compared after it to decide whether
            // tags must follow.
            int? oldGBProjID = null, oldGBServID = null, oldGBCoreID = null;

            if (row is EMVendorPurchaseOrder poRow)
            {
                // The PO's registry entry is read with its tags the first time the row is saved.
                poRow.AttachedToRegistry ??= await context.Registry.AsNoTracking().Include(r => r.Tags).FirstOrDefaultAsync(r => r.Poid == poRow.ID);
                // GetDatabaseValues reads the stored registry row by key, giving the IDs as they
                // are before this save; when it returns null, the old IDs stay null.
                if (poRow.AttachedToRegistry != null && context.Entry(poRow.AttachedToRegistry).GetDatabaseValues() is { } dbValues)
                {
                    oldGBProjID = dbValues.GetValue<int?>("GlobalBusinessID");
                    oldGBServID = dbValues.GetValue<int?>("GlobalBusinessIDJobsite");
                    oldGBCoreID = dbValues.GetValue<int?>("GlobalBusinessIDCore");
                }
            }

            // A failed save reverts the in-memory value so the grid does not show an unsaved edit,
            // and says why it failed.
            try { await SaveEditedRowAsync(context, row, column); }
            catch (Exception ex)
            {
                // The grid's old value is put back so the cell does not show an unsaved edit.
                RevertCellEdit(view, row, e);
                XtraMessageBox.Show("Could not save the edit." + Environment.NewLine + Environment.NewLine + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Runs only after a successful save.
            AfterRegistryUpdate(row, column);

            if (row is EMVendorPurchaseOrder poSaved && poSaved.AttachedToRegistry != null)
            {
                // Tags move only when the project or jobsite ID changed; a change to the core ID
                // alone leaves tags as they are.
                if (oldGBProjID != poSaved.AttachedToRegistry.GlobalBusinessID || oldGBServID != poSaved.AttachedToRegistry.GlobalBusinessIDJobsite)
                {
                    // The registry entry is saved with its tags.
                    context.Update(poSaved.AttachedToRegistry);
                    // Each tag pointing at an old ID is given the matching new ID. For example,
                    // old project ID 10 and new 12 turn a tag with 10 into 12. The project ID is
                    // tested first, so when two old IDs are equal, the project mapping wins.
                    poSaved.AttachedToRegistry.GetTags()
                        .Where(t => t.GlobalBusinessID == oldGBProjID || t.GlobalBusinessID == oldGBServID || t.GlobalBusinessID == oldGBCoreID)
                        .ToList().ForEach(t =>
                        {
                            // The ApplicationID in the tag's XML attachment is read before the
                            // business ID changes and written back afterwards.
                            int? appId = GetApplicationID(t);
                            if (t.GlobalBusinessID == oldGBProjID) t.GlobalBusinessID = poSaved.AttachedToRegistry.GlobalBusinessID;
                            else if (t.GlobalBusinessID == oldGBServID) t.GlobalBusinessID = poSaved.AttachedToRegistry.GlobalBusinessIDJobsite;
                            else if (t.GlobalBusinessID == oldGBCoreID) t.GlobalBusinessID = poSaved.AttachedToRegistry.GlobalBusinessIDCore;
                            SetApplicationID(t, appId);
                        });
                    await context.SaveChangesAsync();
                }

                // Returns null when the attachment is null, does not parse, or has no data element
                // or ApplicationID attribute, since every exception is caught.
                static int? GetApplicationID(EMRegistryTag tag)
                {
                    try
                    {
                        XDocument doc = XDocument.Parse(tag.Attachment);
                        return (int?)doc.XPathSelectElement("//emxml/data")?.Attribute("ApplicationID");
                    }
                    catch { return null; }
                }

                // Does nothing for a null value or attachment; otherwise sets the attribute when
                // the data element exists and writes the XML back through XDocument.ToString,
                // which leaves out any XML declaration.
                static void SetApplicationID(EMRegistryTag tag, int? value)
                {
                    if (value is null || tag.Attachment is null) return;
                    XDocument doc = XDocument.Parse(tag.Attachment);
                    if (doc.XPathSelectElement("//emxml/data") is XElement xe)
                        xe.SetAttributeValue("ApplicationID", value.Value.ToString());
                    tag.Attachment = doc.ToString();
                }
            }
        }

        /// <summary>
        /// Writes the edited row through the purchase order repository: a PO item (quantity, price
        /// and tax also refresh the PO's totals), a whole PO row, or a SIF option.
        /// </summary>
        private async Task SaveEditedRowAsync(EMDataContext context, EMObject row, string column)
        {
            // The repository shares the caller's context, so later changes in SaveCellAsync use
            // the same context.
            EMVendorPurchaseOrderRepository repo = new EMVendorPurchaseOrderRepository(context);
            if (row is EMVendorPurchaseOrderItem item)
            {
                // Pricing edits are priced against the focused PO and the control's cost settings,
                // so the PO's totals are refreshed with the item.
                if (column == "Quantity" || column == "PriceEach" || column == "Tax")
                    await repo.UpdatePOItemPricingAsync(item, CurrentPO, _useActualCost, _autoAdjustActual);
                else
                    await repo.UpdatePurchaseOrderItemAsync(item);
            }
            else if (row is EMVendorPurchaseOrder po)
            {
                // The QB mapping, requested ship date and commissionable flag first, since that
                // save says when the PO is not found; then the number, the dates, the customer
                // order and ship-to details, and whether it was sent to the vendor.
                await repo.UpdateBaseVendorInfoAsync(po);
                await repo.UpdatePOFieldsAsync(po.ID, assignedPO: po.Number);
                await repo.UpdatePurchaseOrderDatesAsync(new[] { po.ID }, po.SendToVendorOn, po.IssuedToVendorOn);
                await repo.UpdatePurchaseOrderDetailsAsync(po);
                // The sent-to-vendor flag and date are saved through the project purchase order
                // repository.
                await new EMProjectPurchaseOrderRepository(context).UpdateSentToVendorAsync(po.ID, po.SentToVendor, po.SentToVendorOn);
            }
            else if (row is EMPartOption option)
                await repo.UpdatePurchaseOrderItemOptionsAsync(new[] { option });
        }

        /// <summary>
        /// Puts e.OldValue back into the row's property by field name; a name that is no property
        /// gives a null descriptor and nothing is set.
        /// </summary>
        private void RevertCellEdit(DevExpress.XtraGrid.Views.Base.ColumnView view, EMObject row, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            isRunning = true;
            try { TypeDescriptor.GetProperties(row)[e.Column.FieldName]?.SetValue(row, e.OldValue); }
            finally { isRunning = false; }
            // The view is refreshed so the cell shows the restored value.
            view.RefreshData();
        }

        /// <summary>
        /// Sets fields derived from the saved field in memory and redraws the matching grid.
        /// </summary>
        private void AfterRegistryUpdate(EMObject row, string field)
        {
            switch (row)
            {
                case EMVendorPurchaseOrderItem item:
                    if (field == "Verified")
                    {
                        // Checking Verified stamps the current time and user name; unchecking
                        // clears both.
                        item.VerifiedDate = item.Verified ? DateTime.Now : null;
                        item.VerifiedBy = item.Verified ? Globals.LoggedInUser.FullName : null;
                    }
                    else if (field == "PartNumber")
                    {
                        // The trimmed part number also becomes the manufacturer number, which
                        // RebuildFullText uses with the options.
                        item.PartNumber = item.PartNumber?.Trim();
                        item.MFGPartNumber = item.PartNumber;
                        RebuildFullText(item);
                    }
                    else if (field == "Description")
                    {
                        RebuildFullText(item);
                    }
                    else if (field == "ListEach" && item.ListEach.HasValue)
                    {
                        // Rounds to three decimals, midpoints away from zero; 2.0004 becomes 2.000
                        // and 2.0006 becomes 2.001.
                        item.ListEach = Math.Round(item.ListEach.Value, 3, MidpointRounding.AwayFromZero);
                    }
                    else if (field == "ProjectPhaseID")
                    {
                        // The phase name is copied trimmed from _phases; an unknown ID sets it to
                        // null.
                        item.Phase = _phases.FirstOrDefault(p => p.ID == item.ProjectPhaseID)?.Name?.Trim();
                    }
                    viewPOItems.RefreshData();
                    break;
                case EMVendorPurchaseOrder po:
                    // The sent flag and its date follow each other: checking SentToVendor stamps
                    // now, unchecking clears the date, and entering or clearing the date sets the
                    // flag to match.
                    if (field == "SentToVendor")
                        po.SentToVendorOn = po.SentToVendor ? DateTime.Now : null;
                    else if (field == "SentToVendorOn")
                        po.SentToVendor = po.SentToVendorOn.HasValue;
                    viewPurchaseOrders.RefreshData();
                    break;
            }
        }

        /// <summary>
        /// Needs an entry in _itemsByPO for po; the ordered quantity is the sum of item quantities,
        /// and the estimates are recalculated from the same items.
        /// </summary>
        private void RecalculateFromItems(EMVendorPurchaseOrder po)
        {
            po.OrderedQuantity = _itemsByPO[po.ID].Sum(i => i.Quantity);
            po.RecalculateEstimatedTotals(_itemsByPO[po.ID], _useActualCost, _autoAdjustActual);
        }

        private static void RebuildFullText(EMVendorPurchaseOrderItem item)
        {
            // Built from the manufacturer number rather than PartNumber, together with the current
            // options.
            item.ExtendedPartNumber = EMVendorPurchaseOrderItem.BuildFullPartNumber(item.MFGPartNumber, item.Options);
            item.ExtendedDescription = EMVendorPurchaseOrderItem.BuildFullDescription(item.Description, item.Options);
        }

        #endregion

        #region Detail field saves

        /// <summary>
        /// Saves the details first, then rebuilds the address label; a combo value that is not a
        /// company empties the label.
        /// </summary>
        private async void cboShipTo_EditValueChanged(object sender, EventArgs e)
        {
            await SavePurchaseOrderDetailsAsync();
            if (cboShipTo.EditValue is not EMCompany comp) { txtCompanyInfo.Text = ""; return; }

            using EMDataContext context = new EMDataContext();
            EMCompanyRepository companyRepo = new EMCompanyRepository(context);
            EMCompany company = await companyRepo.GetCompanyForAddressLabelAsync(comp.ID);
            string addressText = string.IsNullOrEmpty(company.AddressLine2)
                ? company.Address ?? ""
                : $"{company.Address}{Environment.NewLine}{company.AddressLine2}";
            string locationText = !string.IsNullOrEmpty(company.Location) ? $"{Environment.NewLine}{company.Location}" : "";
            txtCompanyInfo.Text = $"{company.Name}{locationText}{Environment.NewLine}{addressText}{Environment.NewLine}{company.ZipCodeInfo.City}, {company.ZipCodeInfo.State} {company.ZipCodeInfo.ZipCode}{Environment.NewLine}{company.MainPhoneNumber}";
        }

        private async void cboCustomerOrder_EditValueChanged(object sender, EventArgs e) => await SavePurchaseOrderDetailsAsync();
        private void cboCustomerOrder_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A project PO cannot have its customer order cleared from the combo, except while
            // isRunning is set, as when ShowPurchaseOrder fills a PO without an order.
            if (!isRunning && IsProject && e.NewValue == null) e.Cancel = true;
        }
        /// <summary>
        /// Text fields save when focus leaves them, not on each keystroke.
        /// </summary>
        private async void txtAttention_Leave(object sender, EventArgs e) => await SavePurchaseOrderDetailsAsync();
        private async void txtMarkFor_Leave(object sender, EventArgs e) => await SavePurchaseOrderDetailsAsync();
        private async void txtSpecialInstructions_Leave(object sender, EventArgs e) => await SavePurchaseOrderDetailsAsync();

        /// <summary>
        /// Copies all five detail editors back onto the focused PO and writes them in one
        /// repository call; it does nothing while isRunning is set or with no focused PO.
        /// </summary>
        private async Task SaveDetailsAsync()
        {
            if (isRunning) return;
            EMVendorPurchaseOrder po = CurrentPO;
            if (po == null) return;

            po.ShipToID = (cboShipTo.EditValue as EMCompany)?.ID;
            po.Attention = NullIfEmpty(txtAttention.Text);
            po.OrderID = cboCustomerOrder.EditValue as int?;
            po.MarkFor = NullIfEmpty(txtMarkFor.Text);
            po.SpecialInstructions = NullIfEmpty(txtSpecialInstructions.Text);

            using EMDataContext context = new EMDataContext();
            await new EMVendorPurchaseOrderRepository(context).UpdatePurchaseOrderDetailsAsync(po);
        }

        /// <summary>
        /// Empty or whitespace-only text is stored as null.
        /// </summary>
        private static string NullIfEmpty(string s) => string.IsNullOrWhiteSpace(s) ? null : s;

        /// <summary>
        /// Each builder gets its own scope type and window title.
        /// </summary>
        private void layoutGroupMarkFor_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) =>
            OpenTextBuilder(txtMarkFor, "POMarkFor", "PO Mark For Builder");
        private void layoutGroupSpecialInstructions_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) =>
            OpenTextBuilder(txtSpecialInstructions, "POSpIns", "PO Special Instructions Builder");
        /// <summary>
        /// Only the button tagged "btnFullscreen" toggles full screen.
        /// </summary>
        private void layoutGroupPOList_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnFullscreen") ToggleFullScreen(layoutGroupPOList);
        }
        private void layoutGroupPODetails_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnFullscreen") ToggleFullScreen(layoutGroupPODetails);
        }
        private void layoutGroupPOItems_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnFullscreen") ToggleFullScreen(layoutGroupPOItems);
        }

        /// <summary>
        /// The first call saves the layout to a memory stream and hides every other root item; the
        /// next call restores the saved layout whatever target it is given.
        /// </summary>
        private void ToggleFullScreen(DevExpress.XtraLayout.LayoutControlGroup target)
        {
            layoutControlPurchaseOrders.BeginUpdate();
            try
            {
                if (_layoutBackup == null)
                {
                    _layoutBackup = new MemoryStream();
                    layoutControlPurchaseOrders.SaveLayoutToStream(_layoutBackup);
                    // Rewound here and before the restore, so RestoreLayoutFromStream reads from
                    // the start.
                    _layoutBackup.Position = 0;
                    foreach (DevExpress.XtraLayout.BaseLayoutItem item in layoutControlPurchaseOrders.Root.Items)
                        if (item != target) item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    _layoutBackup.Position = 0;
                    layoutControlPurchaseOrders.RestoreLayoutFromStream(_layoutBackup);
                    _layoutBackup.Dispose(); _layoutBackup = null;
                    // Restoring the layout can reset the group's Enabled state, so it is reapplied
                    // from the focus.
                    layoutGroupPODetails.Enabled = CurrentPO != null;
                }
            }
            finally { layoutControlPurchaseOrders.EndUpdate(); }
        }

        /// <summary>
        /// Opens a builder for the memo only when a PO is focused; its callback saves the details
        /// when the memo has focus and nothing is suppressed.
        /// </summary>
        private void OpenTextBuilder(MemoEdit memo, string scopeType, string title)
        {
            int? poId = CurrentPO?.ID;
            if (!poId.HasValue) return;
            NewScopeBuilder builder = new NewScopeBuilder(memo, "", scopeType);
            subs.AddDXToolWindow(builder, title, (s, args) =>
            {
                if (!isRunning && memo.ContainsFocus)
                    _ = SavePurchaseOrderDetailsAsync();
            });
        }

        private void viewPOItems_ShownEditor(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).ActiveEditor is MemoEdit memo)
            {
                // The memo editor opens three times wider and four times taller than the cell.
                memo.Width *= 3;
                memo.Height *= 4;
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Reloads all POs and items, then refocuses the given ID, or the focused PO's ID taken
        /// before the reload.
        /// </summary>
        public async Task ReloadPurchaseOrdersAsync(int? focusOnId = null)
        {
            viewPurchaseOrders.ShowLoadingPanel();
            try
            {
                int? focusId = focusOnId ?? CurrentPO?.ID;
                // Handlers are detached so rebinding does not redraw the panel for each focus
                // change; the finally block reattaches them and redraws once.
                viewPurchaseOrders.FocusedRowChanged -= viewPurchaseOrders_FocusedRowChanged;
                viewPurchaseOrders.SelectionChanged -= viewPurchaseOrders_SelectionChanged;
                gridViewPurchaseOrders.BeginUpdate();
                // POs and items load at the same time.
                await Task.WhenAll(LoadPurchaseOrdersAsync(), LoadItemsAsync());
                BindPurchaseOrders(focusId);
                gridViewPurchaseOrders.RefreshDataSource();
                gridViewPurchaseOrders.EndUpdate();
            }
            finally
            {
                viewPurchaseOrders.FocusedRowChanged += viewPurchaseOrders_FocusedRowChanged;
                viewPurchaseOrders.SelectionChanged += viewPurchaseOrders_SelectionChanged;
                viewPurchaseOrders.HideLoadingPanel();
                ShowPurchaseOrder(CurrentPO);
                CheckRights();
            }
        }

        /// <summary>Refreshes only the supplied POs — re-fetches each one's row and rebuilds its child items in memory.</summary>
        private async Task RefreshPurchaseOrdersAsync(IEnumerable<int> poIds, int? focusPoId = null)
        {
            // Duplicate IDs are dropped so each PO is handled once.
            List<int> ids = poIds.Distinct().ToList();
            List<EMVendorPurchaseOrder> fresh;
            Dictionary<int, List<EMVendorPurchaseOrderItem>> freshItems;
            using (EMDataContext context = new EMDataContext())
            {
                EMVendorPurchaseOrderRepository repo = new EMVendorPurchaseOrderRepository(context);
                fresh = await repo.GetForPurchaseOrderGridAsync(_project, _serviceTicketId, _corpDivId, ids);
                freshItems = await repo.GetItemsForPurchaseOrdersAsync(_projectId, _serviceTicketId, ids, true);
            }

            foreach (int poId in ids)
            {
                EMVendorPurchaseOrder po = fresh.FirstOrDefault(x => x.ID == poId);
                // An index of -1 means the PO is not in the list yet.
                int index = _purchaseOrders.ToList().FindIndex(o => o.ID == poId);
                // A PO that is no longer in the database leaves the list.
                if (po == null)
                {
                    if (index >= 0) _purchaseOrders.RemoveAt(index);
                    _itemsByPO.Remove(poId);
                    continue;
                }

                // The vendor is resolved from the cached companies by ID.
                po.Vendor = _companies.FirstOrDefault(c => c.ID == po.VendorID);
                po.Items = freshItems.TryGetValue(poId, out var items) ? items : new List<EMVendorPurchaseOrderItem>();
                // The PO and the cache share one new list, replacing the list the current
                // BindingList wraps.
                _itemsByPO[poId] = po.Items;

                // A known PO is replaced in place, keeping its position; a new one is appended.
                if (index >= 0) _purchaseOrders[index] = po; else _purchaseOrders.Add(po);
            }

            // Detached for the refresh and refocus, then reattached before the panel is redrawn.
            viewPurchaseOrders.FocusedRowChanged -= viewPurchaseOrders_FocusedRowChanged;
            viewPurchaseOrders.SelectionChanged -= viewPurchaseOrders_SelectionChanged;
            viewPurchaseOrders.ShowLoadingPanel();
            viewPurchaseOrders.RefreshData();

            if (focusPoId.HasValue)
                FocusPurchaseOrder(focusPoId);
            viewPurchaseOrders.HideLoadingPanel();
            viewPurchaseOrders.FocusedRowChanged += viewPurchaseOrders_FocusedRowChanged;
            viewPurchaseOrders.SelectionChanged += viewPurchaseOrders_SelectionChanged;
            // The detail panel is redrawn for the focused PO, so its BindingList wraps the new
            // item list.
            ShowPurchaseOrder(CurrentPO);
            CheckRights();
        }

        /// <summary>
        /// Disables the button and shows the loading panel while the action runs; errors are shown
        /// as a message, and CheckRights then resets the button from the user's rights.
        /// </summary>
        private async Task RunActionAsync(BarItem button, Func<Task> action)
        {
            button.Enabled = false;
            viewPurchaseOrders.ShowLoadingPanel();
            try { await action(); }
            catch (Exception ex) { XtraMessageBox.Show($"An error occurred:\n\n{ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { viewPurchaseOrders.HideLoadingPanel(); button.Enabled = true; CheckRights(); }
        }

        /// <summary>
        /// Shows one paragraph per blocked ID, the description followed by the reason; an empty
        /// dictionary shows nothing.
        /// </summary>
        private static void ShowBlocked(Dictionary<int, string> blocked, Func<int, string> describe)
        {
            if (blocked.Count > 0)
                XtraMessageBox.Show(string.Join(Environment.NewLine + Environment.NewLine, blocked.Select(b => $"{describe(b.Key)} {b.Value}")), "Not Completed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        #region PO toolbar commands

        private void btnNewPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new PO starts commissionable, with project ID 0 when there is no project;
            // PurchaseOrderSavedAsync is passed in for the save.
            EMVendorPurchaseOrder po = new EMVendorPurchaseOrder { Project = _project, ProjectID = _projectId.GetValueOrDefault(), ServiceTicketID = _serviceTicketId, Commissionable = true };
            subs.AddDXToolWindow(new ctlAddEditPO(po, _companies, _orders, _phases, _dropDowns, PurchaseOrderSavedAsync), "Create New PO");
        }

        private void btnEditPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => EditPurchaseOrder(CurrentPO);

        private void viewPurchaseOrders_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on a data row opens the editor; headers, group rows and empty
            // space are ignored.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = viewPurchaseOrders.CalcHitInfo(gridViewPurchaseOrders.PointToClient(Control.MousePosition));
            if (hit.InRow && viewPurchaseOrders.IsDataRow(hit.RowHandle))
                EditPurchaseOrder(viewPurchaseOrders.GetRow(hit.RowHandle) as EMVendorPurchaseOrder);
        }
        #endregion
    }
}
