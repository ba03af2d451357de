/*
 * Drives a vendor invoice editor: it loads an existing invoice and the acknowledgement or
 * purchase-order lines that can still be billed, then keeps the line grids, header checkbox and GL
 * posting grid in step as the user edits. LoadExisting fills the form first and then calls
 * LoadItemsToInvoice, so the billable lines are loaded before RecalcApplied runs. The cell
 * handlers share the isRunning flag. A handler sets it while it writes to rows, so the same or a
 * sibling handler does not act again on the events those writes raise. Quantity and amount edits
 * end in RecalcGridBalance, and GL posting and total edits end in RecalcApplied.
 */
#region Using Directives

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


#endregion

namespace mirevik.Inventory
{
    public partial class InventoryVendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        #region Methods

        /// <summary>
        /// Fills gridVendorInvoiceItems with billable lines, either grouped under acknowledgements
        /// or as flat PO items depending on UseAcks, and loads InventoryAccounts for the distinct
        /// product types on those lines under CorpDivID. The context is disposed when the method
        /// returns, after every awaited repository call has finished.
        /// </summary>
        private async System.Threading.Tasks.Task LoadItemsToInvoice()
        {
            using EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);

            EMVendorInvoiceRepository invRepo = new EMVendorInvoiceRepository(context);

            // Decide whether to load from Acknowledgement or PO
            if (UseAcks)
            {
                // Shows the detail view's loading panel while the acknowledgements are fetched,
                // and hides it once the inventory accounts have also arrived.
                viewVendorInvoiceAckItems.LoadingPanelVisible = true;

                // All acknowledgements linked to PO with quantity/amount available to invoice
                List<EMVendorAcknowledgement> acks = await invRepo.GetAcknowledgementsWithBalanceToInvoiceAsync(POID);
                // The same BindingList becomes both the grid's data source and the
                // VendorAcknowledgements property, so edits made in the grid reach that property's
                // items directly.
                gridVendorInvoiceItems.DataSource = VendorAcknowledgements = new BindingList<EMVendorAcknowledgement>(acks);
                // If switching the main view throws, it waits two seconds and tries once more. A
                // second failure is not caught and leaves the method.
                try
                {
                    gridVendorInvoiceItems.MainView = viewVendorInvoiceAcks;
                }
                catch
                {
                    await Task.Delay(2000);
                    gridVendorInvoiceItems.MainView = viewVendorInvoiceAcks;
                }

                // Get and load all inventory accounts for the products we're posting to
                InventoryAccounts = await invRepo.GetInventoryAccountsForProductTypesAsync(acks.SelectMany(ack => ack.AcknowledgementItems.Select(item => item.ProductType)).Distinct().ToHashSet(), CorpDivID);

                viewVendorInvoiceAckItems.LoadingPanelVisible = false;
            }
            else
            {
                // The PO branch uses the same pattern, but the lines are flat, so PO items bind
                // directly with viewVendorInvoicePOItems as the main view.
                viewVendorInvoicePOItems.LoadingPanelVisible = true;
                // All POs with quantity/amount available to invoice
                List<EMVendorPurchaseOrderItem> poItems = await invRepo.GetPoItems(POID);
                // POItems and the grid share one BindingList, so the cell handlers below change
                // the same objects that the POItems property holds.
                gridVendorInvoiceItems.DataSource = POItems = new BindingList<EMVendorPurchaseOrderItem>(poItems);
                gridVendorInvoiceItems.MainView = viewVendorInvoicePOItems;

                // Get and load all inventory accounts for the products we're posting to
                InventoryAccounts = await invRepo.GetInventoryAccountsForProductTypesAsync(poItems.Select(item => item.ProductType).Distinct().ToHashSet(), CorpDivID);

                viewVendorInvoicePOItems.LoadingPanelVisible = false;
            }
            // Runs after either branch, once the data source and main view are set. It repaints
            // the grid and then lets gridTemplateItemsToInvoice apply its defaults.
            gridVendorInvoiceItems.Refresh();
            await gridTemplateItemsToInvoice.ApplyDefaults();
        }

        /// <summary>
        /// Load an existing invoice
        /// </summary>
        private async Task LoadExisting()
        {
            // The block holds the context only for reading the invoice and filling the form.
            // LoadItemsToInvoice opens its own context after this one is disposed.
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMVendorInvoiceRepository billRepo = new EMVendorInvoiceRepository(context);

                viewVendorInvoiceItemsOnInvoice.LoadingPanelVisible = true;
                // If no invoice is found for InvoiceID, the form stays empty, but the billable
                // lines below still load.
                ExistingInvoice = await billRepo.GetVendorInvoiceAsync(InvoiceID);
                viewVendorInvoiceItemsOnInvoice.LoadingPanelVisible = false;

                if (ExistingInvoice != null)
                {
                    // Fill in existing data
                    txtInvoiceNumber.Text = ExistingInvoice.InvoiceNumber;
                    txtAmount.Value = ExistingInvoice.Amount;
                    dtDueDate.EditValue = ExistingInvoice.DueDate;
                    dtInvoiceDate.EditValue = ExistingInvoice.InvoiceDate;
                    tglSendToQB.IsOn = ExistingInvoice.SendToAccounting;
                    tglSentToQB.IsOn = ExistingInvoice.SentToAccounting;
                    dtPaidOn.EditValue = ExistingInvoice.PaidOn;
                    txtMemo.Text = ExistingInvoice.Memo;
                    cboVendor.EditValue = ExistingInvoice.RemitTo;
                    tglIsCredit.IsOn = ExistingInvoice.IsCredit;
                    tglIsDeposit.IsOn = ExistingInvoice.IsDeposit;
                    cboFreightType.EditValue = ExistingInvoice.FreightMethod;
                    txtFreightAmount.Value = ExistingInvoice.FreightAmount;
                    // With GST on, one tax box shows GSTTax, falls back to PSTTax, and then to 0.
                    // For example, GSTTax null and PSTTax 12.50 shows 12.50.
                    if (em7User.CurrentUser.UseGST)
                    {
                        // CAD Tax Items - allows for custom % (or would pick the correct one by % value, but would be confusing as several could be >0%)
                        txtTax.Value = ExistingInvoice.GSTTax ?? ExistingInvoice.PSTTax ?? 0;
                        // Picks the CAD tax profile whose ID matches the stored template ID. If
                        // none matches, the combo gets null.
                        cboGSTPSTTemplate.EditValue = CADTaxProfiles.Where(c => c.ID == ExistingInvoice.CanadianTaxTemplateID).FirstOrDefault();
                    }
                    else
                    {
                        // Sales Tax Rate Items - only used in the US 
                        txtTax.Value = ExistingInvoice.Tax;
                    }
                    // Lines already on the invoice bind to their own grid, apart from the lines
                    // still available to invoice.
                    gridVendorInvoiceItemsOnInvoice.DataSource = ExistingInvoice.InvoiceItems;
                    gridVendorInvoiceItemsOnInvoice.Refresh();

                    // Add up the GL pieces per posting
                    foreach (var acc in ExistingInvoice.AccountPostings)
                    {
                        // Postings that share an ID fold into one GL row with the amounts summed.
                        // For example, two postings with ID 7 of 100 and 50 give one row of 150,
                        // whose Account and Class come from the first.
                        EMVendorInvoiceAccountPosting existGl = GLAccounts.Where(g => g.ID == acc.ID).FirstOrDefault();
                        if (existGl != null)
                        {
                            existGl.Amount += acc.Amount;
                        }
                        else
                        {
                            // A new row looks up its Account and Class in the loaded Accounts and
                            // Classes lists. An unknown id, or no ClassId, leaves that field null.
                            EMVendorInvoiceAccountPosting glAccount = new EMVendorInvoiceAccountPosting()
                            {
                                ID = acc.ID,
                                Amount = acc.Amount,
                                Account = Accounts.Where(a => a.ID == acc.AccountId).FirstOrDefault(),
                                Class = acc.ClassId.HasValue ? Classes.Where(c => c.ID == acc.ClassId).FirstOrDefault() : null
                            };
                            GLAccounts.Add(glAccount);
                        }
                    }
                    // Copies the GL rows into ExistingGLAccounts. These are references to the same
                    // objects, so later edits to a GL row show in both lists.
                    ExistingGLAccounts.AddRange(GLAccounts);
                    gridVendorInvoiceAccounts.RefreshDataSource();
                }
            }

            // Must come after the invoice fields are filled, because RecalcApplied below needs
            // both the existing postings and the freshly loaded billable lines.
            await LoadItemsToInvoice();

            // Applies existing lines to our list so the '(Applied)' values are correct.
            RecalcApplied();
        }

        #endregion

        #region Events

        /// <summary>
        /// Ticking or unticking an acknowledgement cascades to all of its items. isRunning stays
        /// true for the whole cascade, so the item-level handlers return early for the writes made
        /// here.
        /// </summary>
        private void viewVendorInvoiceAcks_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            isRunning = true;
            var ack = viewVendorInvoiceAcks.GetRow(e.RowHandle) as EMVendorAcknowledgement;
            if (ack != null)
            {
                // Only the checkbox column cascades. For any other column, the view is just
                // refreshed.
                if (e.Column.FieldName == "ApplyToInvoice")
                {
                    // Checkbox column
                    foreach (var item in ack.AcknowledgementItems)
                    {
                        item.ApplyToInvoice = (bool)e.Value;
                        // Applying an item fills in its full remaining balance. For example,
                        // Quantity 10 with InvoicedQty 4 gives 6, and LineTotal 500 with
                        // InvoicedPrice 200 gives 300.
                        if ((bool)e.Value)
                        {
                            // Set the value that will actually be inputted when applied
                            item.InvoiceThisQuantity = item.Quantity - item.InvoicedQty;
                            item.InvoiceThisAmount = item.LineTotal - item.InvoicedPrice;
                        }
                        else
                        {
                            // Only clear out the quantities if we're unapplying it
                            item.InvoiceThisQuantity = 0;
                            item.InvoiceThisAmount = 0;
                        }
                    }
                    // Necessary to stay in sync when master row isn't expanded and wouldn't have detail loaded yet
                    viewVendorInvoiceAckItems.SetRowCellValue(e.RowHandle, "ApplyToInvoice", e.Value);

                    // Refresh child detail so the sub-data is updated!
                    var detailView = (sender as GridView).GetVisibleDetailView(e.RowHandle);
                    // The detail view exists only when the master row is expanded, so the call is
                    // null-safe.
                    detailView?.RefreshData();
                }
                viewVendorInvoiceAcks.RefreshData();
            }
            isRunning = false;
        }

        /// <summary>
        /// Handles ticks made directly on an acknowledgement item. It returns when isRunning is
        /// set, so the master cascade above does not get processed a second time.
        /// </summary>
        private void viewVendorInvoiceAckItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning) return;

            switch (e.Column.FieldName)
            {
                case "ApplyToInvoice":
                    isRunning = true;
                    GridView viewItems = sender as GridView;
                    var ackItem = viewItems.GetRow(e.RowHandle) as EMVendorAcknowledgementItem;
                    if (ackItem != null)
                    {
                        ackItem.ApplyToInvoice = (bool)e.Value;
                        if ((bool)e.Value)
                        {
                            // Set the value that will actually be inputted when applied
                            ackItem.InvoiceThisQuantity = ackItem.Quantity - ackItem.InvoicedQty;
                            ackItem.InvoiceThisAmount = ackItem.LineTotal - ackItem.InvoicedPrice;
                        }
                        else
                        {
                            // Only clear out the quantities if we're unapplying it
                            ackItem.InvoiceThisQuantity = 0;
                            ackItem.InvoiceThisAmount = 0;
                        }
                    }
                    viewItems.RefreshData();
                    isRunning = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles quantity and amount edits on acknowledgement items. After any edit that was not
        /// cancelled, it recalculates the grid balance and refreshes the view.
        /// </summary>
        private void viewVendorInvoiceAckItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning) return;

            GridView view = sender as GridView;
            var ackItem = view.GetRow(e.RowHandle) as EMVendorAcknowledgementItem;
            if (ackItem != null)
            {
                switch (e.Column.FieldName)
                {
                    case "InvoiceThisQuantity":
                        isRunning = true;
                        // The balance is Quantity minus InvoicedQty. With 10 ordered and 4
                        // invoiced, entering 8 asks for confirmation, and entering 6 or less goes
                        // straight through.
                        decimal qty = Convert.ToDecimal(e.Value);
                        if (qty > (ackItem.Quantity - ackItem.InvoicedQty) && XtraMessageBox.Show($"You are trying to invoice for a Quantity of {e.Value} which is higher than the balance of {ackItem.Quantity - ackItem.InvoicedQty}. Are you sure you'd like to continue?", "Invoice Quantity Greater than Balance", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            // Reset our value
                            ackItem.InvoiceThisQuantity = (decimal)e.OldValue;
                            isRunning = false;
                            return;
                        }
                        ackItem.InvoiceThisQuantity = qty;
                        if (qty > 0)
                        {
                            // Only fills an empty amount, so an amount the user typed earlier is
                            // kept. For example, 3 units at a DealerPrice of 25 gives 75.
                            if (ackItem.InvoiceThisAmount == 0)
                            {
                                ackItem.InvoiceThisAmount = qty * ackItem.DealerPrice;
                            }
                            if (!ackItem.ApplyToInvoice)
                            {
                                // Endorse our requirement to be applied to this Section in order for the validation to allow the use of 'Save'
                                ackItem.ApplyToInvoice = true;
                            }
                        }
                        else
                        {
                            // Clear out
                            ackItem.InvoiceThisAmount = 0;
                            // A quantity of zero or less clears the amount and unapplies the item,
                            // so it no longer counts as selected.
                            ackItem.ApplyToInvoice = false;
                        }
                        isRunning = false;
                        break;
                    case "InvoiceThisAmount":
                        isRunning = true;
                        decimal amt = Convert.ToDecimal(e.Value);
                        ackItem.InvoiceThisAmount = amt;
                        // An amount of zero or less leaves ApplyToInvoice as it was. Only the
                        // quantity column unapplies an item.
                        if (amt > 0)
                        {
                            if (!ackItem.ApplyToInvoice)
                            {
                                // Endorse our requirement to be applied to this Section in order for the validation to allow the use of 'Save'
                                ackItem.ApplyToInvoice = true;
                            }

                        }
                        isRunning = false;
                        break;
                    default:
                        break;
                }
                // Runs for every column of this view, including ones the switch ignores, so the
                // running balance always matches the edited rows.
                RecalcGridBalance();
                view.RefreshData();
            }
        }

        /// <summary>
        /// Does the same quantity and amount handling for PO items, but priced by PriceEach. It
        /// also handles the ApplyToInvoice column, which is the path the header checkbox's bulk
        /// updates take.
        /// </summary>
        private void viewVendorInvoicePOItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning) return;

            GridView view = sender as GridView;
            var poItem = view.GetRow(e.RowHandle) as EMVendorPurchaseOrderItem;
            if (poItem != null)
            {
                switch (e.Column.FieldName)
                {
                    case "InvoiceThisQuantity":
                        isRunning = true;
                        decimal qty = Convert.ToDecimal(e.Value);
                        if (qty > (poItem.Quantity - poItem.InvoicedQty) && XtraMessageBox.Show($"You are trying to invoice for a Quantity of {e.Value} which is higher than the balance of {poItem.Quantity - poItem.InvoicedQty}. Are you sure you'd like to continue?", "Invoice Quantity Greater than Balance", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            // Reset our value
                            poItem.InvoiceThisQuantity = (decimal)e.OldValue;
                            isRunning = false;
                            return;
                        }
                        poItem.InvoiceThisQuantity = qty;
                        if (qty > 0)
                        {
                            if (poItem.InvoiceThisAmount == 0)
                            {
                                // Only fills an empty amount. For example, 4 units at a PriceEach
                                // of 12.50 gives 50.
                                poItem.InvoiceThisAmount = qty * poItem.PriceEach;
                            }
                            if (!poItem.ApplyToInvoice)
                            {
                                // Endorse our requirement to be applied to this Section in order for the validation to allow the use of 'Save'
                                poItem.ApplyToInvoice = true;
                            }
                        }
                        else
                        {
                            // Clear out
                            poItem.InvoiceThisAmount = 0;
                            poItem.ApplyToInvoice = false;
                        }
                        isRunning = false;
                        break;
                    case "InvoiceThisAmount":
                        isRunning = true;
                        decimal amt = Convert.ToDecimal(e.Value);
                        poItem.InvoiceThisAmount = amt;
                        if (amt > 0)
                        {
                            if (!poItem.ApplyToInvoice)
                            {
                                // Endorse our requirement to be applied to this Section in order for the validation to allow the use of 'Save'
                                poItem.ApplyToInvoice = true;
                            }
                        }
                        isRunning = false;
                        break;
                    // Applying fills in the remaining quantity and amount, and unapplying zeroes
                    // both, just as in the CellValueChanging handler.
                    case "ApplyToInvoice":
                        isRunning = true;

                        // Flush out the impact on the grid total
                        if (poItem != null)
                        {
                            poItem.ApplyToInvoice = (bool)e.Value;
                            if ((bool)e.Value)
                            {
                                // Set the value that will actually be inputted when applied
                                poItem.InvoiceThisQuantity = poItem.Quantity - poItem.InvoicedQty;
                                poItem.InvoiceThisAmount = poItem.LineTotal - poItem.InvoicedPrice;
                            }
                            else
                            {
                                // Only clear out the quantities if we're unapplying it
                                poItem.InvoiceThisQuantity = 0;
                                poItem.InvoiceThisAmount = 0;
                            }
                        }

                        view.RefreshData();
                        isRunning = false;
                        break;
                    default:
                        break;
                }
                RecalcGridBalance();
                view.RefreshData();
            }
        }

        /// <summary>
        /// Handles a PO item tick as the user changes it, filling in or clearing the balance right
        /// away. The CellValueChanged handler also covers this column and runs RecalcGridBalance
        /// afterwards.
        /// </summary>
        private void viewVendorInvoicePOItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning) return;

            switch (e.Column.FieldName)
            {
                case "ApplyToInvoice":
                    isRunning = true;
                    GridView view = sender as GridView;
                    var poItem = view.GetRow(e.RowHandle) as EMVendorPurchaseOrderItem;
                    if (poItem != null)
                    {
                        poItem.ApplyToInvoice = (bool)e.Value;
                        if ((bool)e.Value)
                        {
                            // Set the value that will actually be inputted when applied
                            poItem.InvoiceThisQuantity = poItem.Quantity - poItem.InvoicedQty;
                            poItem.InvoiceThisAmount = poItem.LineTotal - poItem.InvoicedPrice;

                        }
                        else
                        {
                            // Only clear out the quantities if we're unapplying it
                            poItem.InvoiceThisQuantity = 0;
                            poItem.InvoiceThisAmount = 0;
                        }
                    }
                    view.RefreshData();
                    isRunning = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces the ApplyToInvoice header with a checkbox showing headerChecked. It clears the
        /// inner elements before drawing the background, so only the checkbox appears over it.
        /// Setting Handled stops the default header from drawing on top.
        /// </summary>
        private void viewVendorInvoicePOItems_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName == "ApplyToInvoice")
            {
                GridView view = (GridView)sender;
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                // The checkbox repository item takes the column caption before it is drawn.
                chkGridAcksApply.Caption = e.Column.Caption;
                int checkedCount = view.GetSelectedRows().Count();
                DrawCheckBox(e.Graphics, e.Bounds, headerChecked);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Paints the chkGridAcksApply repository item into the given rectangle without creating an
        /// editor control. It builds view info and a painter, sets the checked state, lays it out
        /// for the bounds, and then draws.
        /// </summary>
        private void DrawCheckBox(Graphics g, Rectangle r, bool Checked)
        {
            CheckEditViewInfo info = chkGridAcksApply.CreateViewInfo() as CheckEditViewInfo;
            CheckEditPainter painter = chkGridAcksApply.CreatePainter() as CheckEditPainter;
            info.EditValue = Checked;
            info.Bounds = r;
            info.CalcViewInfo(g);
            ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
            painter.Draw(args);
            // The GraphicsCache is created for this one draw and is disposed here, after painting.
            args.Cache.Dispose();
        }

        /// <summary>
        /// A click on the ApplyToInvoice header flips headerChecked and writes the new state into
        /// every data row. So one click ticks or unticks all PO items.
        /// </summary>
        private void viewVendorInvoicePOItems_MouseUp(object sender, MouseEventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo hInfo = view.CalcHitInfo(e.Location);
            if (hInfo.InColumn && hInfo.Column.FieldName == "ApplyToInvoice")
            {
                headerChecked = !headerChecked;
                // Batches the row writes between BeginDataUpdate and EndDataUpdate, so the view
                // does not refresh once per row. The finally block ends the batch even if a write
                // throws.
                view.BeginDataUpdate();
                try
                {
                    for (int i = 0; i < view.DataRowCount; i++)
                    {
                        // Data row handles run from 0 to DataRowCount - 1, so the loop reaches
                        // every data row and skips group rows.
                        view.SetRowCellValue(i, "ApplyToInvoice", headerChecked);
                    }
                }
                finally
                {
                    view.EndDataUpdate();
                }
                // Redraws only the header, so the checkbox drawn by the CustomDrawColumnHeader
                // handler picks up the new state.
                view.InvalidateColumnHeader(hInfo.Column);
            }
        }

        /// <summary>
        /// Amount can be typed only in the new-item row. Postings that are already saved or
        /// committed keep their amounts read-only.
        /// </summary>
        private void viewVendorInvoiceAccounts_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "Amount")
            {
                if (!view.IsNewItemRow(view.FocusedRowHandle)) e.Cancel = true;
            }
        }

        /// <summary>
        /// A new GL posting starts with DefaultClass as its class, or null when none is set.
        /// </summary>
        private void viewVendorInvoiceAccounts_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = (GridView)sender;
            var glAcc = (EMVendorInvoiceAccountPosting)view.GetRow(e.RowHandle);
            glAcc.Class = DefaultClass != null ? DefaultClass : null;
        }

        /// <summary>
        /// Reacts only when the new-item row is committed. It adds the posting to GLAccounts if it
        /// is not already there and then runs RecalcApplied. Updates to existing rows return early
        /// without recalculating.
        /// </summary>
        private void viewVendorInvoiceAccounts_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (e.RowHandle != GridControl.NewItemRowHandle) return;
            if (e.Row is EMVendorInvoiceAccountPosting glAcc)
            {
                if (!GLAccounts.Contains(glAcc))
                {
                    GLAccounts.Add(glAcc);
                }
            }
            RecalcApplied();
        }

        /// <summary>
        /// A posting needs an Account first, and then a non-zero Amount. Negative amounts pass.
        /// Only the first failing rule is reported.
        /// </summary>
        private void viewVendorInvoiceAccounts_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            var glAcc = view.GetRow(e.RowHandle) as EMVendorInvoiceAccountPosting;
            if (glAcc is null) return;

            if (glAcc.Account is null)
            {
                e.Valid = false;
                e.ErrorText = "You must select an Account.";
            }
            else if (glAcc.Amount == decimal.Zero)
            {
                e.Valid = false;
                e.ErrorText = "You must enter an Amount. 0 is not valid.";
            }
        }

        /// <summary>
        /// When the vendor has terms, the due date follows the invoice date. For example, invoice
        /// date March 1 with 30 term days gives March 31. With no terms, the due date is left as it
        /// is.
        /// </summary>
        private void dtInvoiceDate_Leave(object sender, EventArgs e)
        {
            if (TermOfSaleDays != null && dtInvoiceDate.DateTime is DateTime d)
            {
                dtDueDate.EditValue = dtInvoiceDate.DateTime.AddDays((double)TermOfSaleDays);
            }
        }

        /// <summary>
        /// Changing the invoice total affects both the applied figure and the grid balance, so both
        /// are recalculated.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            RecalcApplied();
            RecalcGridBalance();
        }

        /// <summary>
        /// Fills the vendor info box with a multi-line address label. Clearing the vendor empties
        /// the box. Because the method is async void, an exception from the lookup is not returned
        /// to a caller.
        /// </summary>
        private async void cboVendor_EditValueChanged(object sender, EventArgs e)
        {
            EMCompany vendor = cboVendor.EditValue as EMCompany;
            if (vendor == null)
            {
                txtVendorInfo.Text = "";
                return;
            }

            using EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);

            EMCompanyRepository companyRepo = new EMCompanyRepository(context);

            EMCompany company = await companyRepo.GetCompanyForAddressLabelAsync(vendor.ID);
            // Joins AddressLine2 after Address on a new line only when it has text. Otherwise it
            // uses Address alone, or an empty string if Address is null.
            string addressText = string.IsNullOrEmpty(company.AddressLine2) ? company.Address ?? "" : company.Address + "\n" + company.AddressLine2;
            string locationText = !string.IsNullOrEmpty(company.Location) ? Environment.NewLine + company.Location : "";
            // The label lines are: name, an optional location line, the address, then "City, State
            // Zip", then the main phone number.
            string companyInfo = company.Name + locationText + Environment.NewLine + addressText + Environment.NewLine + company.ZipCodeInfo.City + ", " +  company.ZipCodeInfo.State + " " + company.ZipCodeInfo.ZipCode + Environment.NewLine + company.MainPhoneNumber;
            txtVendorInfo.Text = companyInfo;
        }

        #endregion
    }
}
