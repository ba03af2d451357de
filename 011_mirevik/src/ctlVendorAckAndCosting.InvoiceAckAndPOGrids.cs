/*
 * Keeps a vendor PO grid, its acknowledgement and invoice grids, and a cost summary panel in step
 * for one costing tab. The focused PO row drives the child views: ReloadPOValues filters the
 * control-wide AllAcks and AllInvoices lists by that PO's ID, rebinds the two child grids and
 * fills the cost fields. Edited items come back through AddOrUpdateInvoice and
 * AddOrUpdateAcknowledgement, which replace or append the item both in the shared list and in the
 * PO's own collection before reloading. Invoice changes also recompute billed totals and save
 * them. Cell edits and deletes are written through repositories, each using its own short-lived
 * EMDataContext.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using mirevik.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using jalvoTec.Repositories;
using jalvoTec.Services;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlVendorAckAndCosting : DevExpress.XtraEditors.XtraUserControl, IWarehouseModuleTab
    {
        /// <summary>
        /// Merges an invoice into the cached lists by ID. A match is replaced at the same index in
        /// AllInvoices and, if present, in the focused PO's Invoices, so grid order is kept. A new
        /// ID is appended to both lists instead. Billed totals are then recomputed and saved before
        /// the grids are reloaded.
        /// </summary>
        public async Task AddOrUpdateInvoice(EMVendorInvoice inv)
        {
            viewInvoices.LoadingPanelVisible = true;
            var curPo = viewPOs.GetFocusedRow() as EMVendorPurchaseOrder;
            // A POID of 0 means the invoice has no PO yet, so it takes the focused PO's ID.
            if (inv.POID == 0 && curPo != null) inv.POID = curPo.ID;
            if (AllInvoices.Where(i => i.ID == inv.ID).Any())
            {
                var existingInv = AllInvoices.Where(i => i.ID == inv.ID).First();
                var idx = AllInvoices.IndexOf(existingInv);
                AllInvoices[idx] = inv;
                var poInv = curPo?.Invoices.Where(i => i.ID == inv.ID).FirstOrDefault();
                if (poInv != null)
                {
                    var poIdx = curPo.Invoices.IndexOf(poInv);
                    curPo.Invoices[poIdx] = inv;
                }
            }
            else
            {
                AllInvoices.Add(inv);
                curPo.Invoices.Add(inv);
            }

            // UpdateActualTotals sums over curPo.Invoices, so the list update above must happen
            // first or the new or changed amount would not be counted.
            if (curPo != null) await UpdateActualTotals(curPo, inv);
            ReloadPOValues(curPo);
            viewInvoices.RefreshData();
            viewPOs.RefreshData();
            viewInvoices.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Links each acknowledgement in the set to the given invoice, in memory only; nothing is
        /// saved here. A null or empty set, or an invId of 0, does nothing, and IDs not found in
        /// AllAcks are skipped.
        /// </summary>
        public void UpdateAckInvoiceIDs(HashSet<int> ackIds, int invId)
        {
            if (ackIds == null || ackIds.Count == 0 || invId == 0) return;
            foreach (var ackId in ackIds)
            {
                var ack = AllAcks.Where(a => a.ID == ackId).FirstOrDefault();
                if (ack == null) continue;
                ack.InvoiceID = invId;
            }
        }

        /// <summary>
        /// Only the Delete key is handled; any other key passes through the switch untouched.
        /// </summary>
        private async void viewInvoices_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    await DeleteInvoice();
                    break;
            }
        }

        private void viewInvoices_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double click opens an editor; single clicks just move focus.
            if (e.Clicks == 2)
            {
                var selrow = viewInvoices.GetFocusedRow() as EMVendorInvoice;
                if (selrow == null) return;
                // The window title depends on whether the tab belongs to a project or to a
                // warehouse, and the same test picks the editor form below.
                var frmText = ParentProject != null ? $"Edit Vendor Invoice for Project: {ParentProject.ID}" : "Edit Vendor Invoice for Warehouse: " + InventoryWarehouse.Name;
                if (ParentProject != null)
                {
                    // The editor gets the PO ID, division and invoice ID, with this control set as
                    // NewParentForm, and opens as a docked tool window.
                    var frm = new Project.Modules.Acks___Costing.VendorInvoice(selrow.POID, CorpDivID, selrow.ID) { NewParentForm = this };
                    subs.AddDXToolWindow(frm, frmText, null);

                }
                else if (InventoryWarehouse != null)
                {
                    var frm = new mirevik.Inventory.InventoryVendorInvoice(selrow.POID, CorpDivID, selrow.ID) { NewParentForm = this };
                    subs.AddDXToolWindow(frm, frmText, null);
                }
            }
        }

        /// <summary>
        /// Each invoice cell edit is saved at once through UpdateBaseVendorInfoAsync. The context
        /// is created per edit and disposed when the call finishes.
        /// </summary>
        private async void viewInvoices_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var inv = viewInvoices.GetRow(e.RowHandle) as EMVendorInvoice;
            if (inv == null) return;
            using (var context = new EMDataContext())
            {
                var invRepo = new EMVendorInvoiceRepository(context);
                await invRepo.UpdateBaseVendorInfoAsync(inv);
            }
        }

        private async void layoutGroupAcks_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button is identified by its Tag; a missing Tag gives null and matches no case.
            var btnTag = e.Button.Properties.Tag?.ToString();
            switch (btnTag)
            {
                case "btnAckFullscreen":
                    ToggleFullScreen(layoutGroupAcks);
                    break;
            }
        }

        private void viewAcks_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                var selrow = viewAcks.GetFocusedRow() as EMVendorAcknowledgement;
                if (selrow == null) return;
                // Unlike invoices, the acknowledgement editor opens as a separate window rather
                // than a docked tool window.
                var frm = new Project.Modules.Acks___Costing.VendorAcknowledgement(selrow.ID, true, false) { Text = "Edit Vendor Acknowledgement" };
                frm.NewParentForm = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Works like AddOrUpdateInvoice but without recomputing totals. For an existing ID,
        /// ItemsFullyReceived, InvoiceID and InvoiceNumber are copied from the cached object onto
        /// the incoming one. This keeps the invoice link set by UpdateAckInvoiceIDs and the
        /// receiving state when the edited copy replaces the cached entry.
        /// </summary>
        public void AddOrUpdateAcknowledgement(EMVendorAcknowledgement ack)
        {
            viewAcks.LoadingPanelVisible = true;
            var curPo = viewPOs.GetFocusedRow() as EMVendorPurchaseOrder;
            if (ack.POID == 0 && curPo != null) ack.POID = curPo.ID;
            if (AllAcks.Where(a => a.ID == ack.ID).Any())
            {
                var existingAck = AllAcks.Where(a => a.ID == ack.ID).First();
                ack.ItemsFullyReceived = existingAck.ItemsFullyReceived;
                ack.InvoiceID = existingAck.InvoiceID;
                ack.InvoiceNumber = existingAck.InvoiceNumber;
                var idx = AllAcks.IndexOf(existingAck);
                AllAcks[idx] = ack;
                var poAck = curPo?.Acknowledgements.Where(a => a.ID == ack.ID).FirstOrDefault();
                if (poAck != null)
                {
                    var poIdx = curPo.Acknowledgements.IndexOf(poAck);
                    curPo.Acknowledgements[poIdx] = ack;
                }
            }
            else
            {
                AllAcks.Add(ack);
                curPo.Acknowledgements.Add(ack);
            }

            ReloadPOValues(curPo);
            viewAcks.RefreshData();
            viewPOs.RefreshData();
            viewAcks.LoadingPanelVisible = false;
        }

        private async void viewAcks_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    await DeleteAcknowledgement();
                    break;
            }
        }

        /// <summary>
        /// Checks run in a fixed order: a valid selection, then no received quantity, then no
        /// linked invoice, then user confirmation. The invoice check only looks at this PO's
        /// invoices, so an InvoiceID pointing at an invoice outside the PO does not block deletion.
        /// </summary>
        private async Task DeleteAcknowledgement()
        {
            var ack = viewAcks.GetFocusedRow() as EMVendorAcknowledgement;
            var po = viewPOs.GetFocusedRow() as EMVendorPurchaseOrder;
            if (ack == null || po == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a valid Acknowledgment on a valid PO to delete.");
                return;
            }
            if (ack.ReceivedQuantity > 0 || ack.ReceivedQty > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("This Acknowledgment has items that have already been received and cannot be deleted\nPlease delete the recieved items in the Receiving Module before continuing.", "Unable to Delete Acknowledgment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ack.InvoiceID != null)
            {
                var invIds = po.Invoices.Select(i => i.ID).ToList();
                var hasInvoices = invIds.Contains(ack.InvoiceID.Value);
                if (hasInvoices)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("This Acknowledgment has invoices associated with it and can not be deleted.\nPlease delete the invoices first.", "Unable to Delete Acknowledgement", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            var res = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to delete this Acknowledgment?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (res != DialogResult.Yes) return;
            using (var context = new EMDataContext())
            {
                var ackRepo = new EMVendorAcknowledgementRepository(context);
                var poRepo = new EMVendorPurchaseOrderRepository(context);

                // The database delete is awaited before the in-memory removal. If it throws, the
                // cached lists and grids stay unchanged.
                await ackRepo.DeleteAsync(ack.ID);
                po.Acknowledgements.Remove(ack);
                AllAcks.Remove(ack);
                ReloadPOValues(po);
                viewAcks.RefreshData();
                viewPOs.RefreshData();
            }
        }

        private async void layoutGroupPOs_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var btnTag = e.Button.Properties.Tag?.ToString();
            switch (btnTag)
            {

                case "btnPOFullscreen":
                    ToggleFullScreen(layoutGroupPOs);
                    break;
            }
        }

        /// <summary>
        /// With no row focused, GetFocusedRow returns null, and ReloadPOValues then clears the
        /// panel.
        /// </summary>
        private void viewPOs_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var curPO = viewPOs.GetFocusedRow() as EMVendorPurchaseOrder;
            ReloadPOValues(curPO);
        }

        /// <summary>
        /// Rebinds the child grids to new BindingLists over filtered copies of the shared lists.
        /// The rows are the same objects, so cell edits change the cached items. Rows added to a
        /// grid's list do not reach AllAcks or AllInvoices. A null PO empties both grids and resets
        /// every field to blank, zero or unchecked.
        /// </summary>
        public void ReloadPOValues(EMVendorPurchaseOrder curPO)
        {
            
            if (curPO != null)
            {
                // Filtering is by POID on the shared lists, not by the PO's own collections, so an
                // item counts as soon as its POID matches.
                var poAcks = AllAcks.Where(a => a.POID == curPO.ID).ToList();
                gridAckCostingAcks.DataSource = new BindingList<EMVendorAcknowledgement>(poAcks);
                gridAckCostingAcks.RefreshDataSource();
                var poInvoices = AllInvoices.Where(i => i.POID == curPO.ID).ToList();
                gridAckCostingInvoices.DataSource = new BindingList<EMVendorInvoice>(poInvoices);
                gridAckCostingAcks.RefreshDataSource();
                txtPONumber.Text = curPO.Number;
                txtOrderName.Text = curPO.Order?.Name;
                txtVendorName.Text = curPO.Vendor?.Name;
                txtEstimatedCost.Value = curPO.EstimatedCost;
                txtEstimatedTax.Value = curPO.EstimatedTax;
                txtActualCost.Value = curPO.BilledCost;
                txtActualTax.Value = curPO.BilledTax;
                txtCommCost.Value = curPO.CommissionableCost;
                chkApplyToCommissions.Checked = curPO.Commissionable;
            }
            else
            {
                gridAckCostingAcks.DataSource = null;
                gridAckCostingInvoices.DataSource = null;
                txtPONumber.Text = string.Empty;
                txtOrderName.Text = string.Empty;
                txtVendorName.Text = string.Empty;
                txtEstimatedCost.Value = 0;
                txtEstimatedTax.Value = 0;
                txtActualCost.Value = 0;
                txtActualTax.Value = 0;
                txtCommCost.Value = 0;
                chkApplyToCommissions.Checked = false;
            }
        }
        /// <summary>
        /// Copies the panel's six cost values back onto the focused PO and saves them. Actual cost
        /// and tax typed here replace any values computed from invoices, until the next invoice
        /// change recomputes them.
        /// </summary>
        private async void btnUpdateTotals_Click(object sender, EventArgs e)
        {
            var curPo = viewPOs.GetFocusedRow() as EMVendorPurchaseOrder;
            if (curPo == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a valid PO to update totals.", "Update Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (var context = new EMDataContext())
            {
                var poRepo = new EMVendorPurchaseOrderRepository(context);
                curPo.EstimatedCost = txtEstimatedCost.Value;
                curPo.EstimatedTax = txtEstimatedTax.Value;
                curPo.Commissionable = chkApplyToCommissions.Checked;
                curPo.BilledCost = txtActualCost.Value;
                curPo.BilledTax = txtActualTax.Value;
                curPo.CommissionableCost = txtCommCost.Value;
                await poRepo.UpdatePOTotalsAsync(curPo);
                // Only the focused row is redrawn, because only that PO object changed.
                viewPOs.RefreshRow(viewPOs.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Billed cost and tax are the sums of Amount and Tax over the PO's invoices, and both are
        /// 0 when there are none. Commissionable cost is actual cost plus actual tax when
        /// UseActualCosts is set, otherwise estimated cost plus estimated tax. Example: invoices of
        /// 100 and 50 with tax 8 and 4 give 150 and 12, so commissionable cost is 162, or 151 with
        /// estimates of 140 and 11.
        /// </summary>
        public async Task UpdateActualTotals(EMVendorPurchaseOrder curPo, EMVendorInvoice curInv)
        {
            using (var context = new EMDataContext())
            {
                var poRepo = new EMVendorPurchaseOrderRepository(context);

                var actCost = curPo.Invoices.Sum(i => i.Amount);
                var actTax = curPo.Invoices.Sum(i => i.Tax);
                decimal commCost;
                if (UseActualCosts)
                {
                    commCost = actCost + actTax;
                }
                else
                {
                    commCost = curPo.EstimatedCost + curPo.EstimatedTax;
                }
                // The PO object is updated as well as the database row, so the grids and panel
                // show the new totals without a reload.
                curPo.BilledCost = actCost;
                curPo.BilledTax = actTax;
                curPo.CommissionableCost = commCost;
                await poRepo.UpdateActualCostAsync(curPo.ID, actCost, actTax, commCost);
            }
            ReloadPOValues(curPo);
            viewInvoices.RefreshData();
            viewPOs.RefreshData();
        }

        /// <summary>
        /// PO cell edits are saved at once through UpdateBaseVendorInfoAsync on a per-edit context.
        /// </summary>
        private async void viewPOs_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var curPO = viewPOs.GetRow(e.RowHandle) as EMVendorPurchaseOrder;
            if (curPO == null) return;
            using (var context = new EMDataContext())
            {
                var poRepo = new EMVendorPurchaseOrderRepository(context);
                await poRepo.UpdateBaseVendorInfoAsync(curPO);
            }
        }

        /// <summary>
        /// A null _layoutBackup means the normal layout is showing. The first call saves the layout
        /// and hides every other root item. The next call restores the saved layout whatever target
        /// is passed, then disposes and clears the stream.
        /// </summary>
        private void ToggleFullScreen(DevExpress.XtraLayout.LayoutControlGroup target)
        {
            // Update is suspended so the layout changes apply in one redraw, and the finally block
            // always resumes it, even if the save or restore throws.
            layoutControlAckAndCosting.BeginUpdate();
            try
            {
                if (_layoutBackup == null)
                {
                    // save the current layout
                    _layoutBackup = new System.IO.MemoryStream();
                    layoutControlAckAndCosting.SaveLayoutToStream(_layoutBackup);
                    // The stream is rewound after saving so it is positioned to read; the restore
                    // branch rewinds again before reading.
                    _layoutBackup.Position = 0;

                    // hide siblings
                    foreach (DevExpress.XtraLayout.BaseLayoutItem itm in layoutControlAckAndCosting.Root.Items)
                        if (!ReferenceEquals(itm, target))
                            itm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    _layoutBackup.Position = 0;
                    layoutControlAckAndCosting.RestoreLayoutFromStream(_layoutBackup);
                    _layoutBackup.Dispose();
                    _layoutBackup = null;
                }
            }
            finally
            {
                layoutControlAckAndCosting.EndUpdate();
            }
        }

        /// <summary>
        /// Defers selection until the PO grid has a data source. The handler stays subscribed, so
        /// each later data source change selects that PO number again.
        /// </summary>
        public void SelectPOWhenReady(string poNumber)
        {
            if (gridAckCostingPOs.DataSource == null) gridAckCostingPOs.DataSourceChanged += (s, e) => SelectPoByNumber(poNumber);
            else SelectPoByNumber(poNumber);
        }

        /// <summary>
        /// Focuses and selects the PO with the given number, when the grid holds it.
        /// </summary>
        private void SelectPoByNumber(string poNumber)
        {
            // The number is trimmed before lookup. A null number stays null, and a negative handle
            // means no match, so nothing is selected.
            int rowHandle = viewPOs.LocateByValue("Number", poNumber?.Trim());
            if (rowHandle < 0) return;
            viewPOs.SelectRow(rowHandle);
            viewPOs.FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// Designer-generated components are released only on an explicit dispose, and the base
        /// class is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
