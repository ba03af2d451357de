/*
 * Moves selected items off the current order and checks a chosen quote before an order is
 * processed. The move path checks the lock state and the selection. It splits the items into
 * whole-line moves and partial quantities and hands both sets to the order repository. It can then
 * offer a deposit split, and finally reloads the grids and notifies the main form. The quote check
 * marks the quote Most Likely when needed, rebuilds its items and counts four kinds of BOM item
 * errors. It sets the process-by choice only when the quote passes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.EntityFrameworkCore;
using Microsoft.Kiota.Abstractions.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Remoting;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace mirevik
{
    public partial class ctlOrderEntry : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// With createNewOrder true the items go to a fresh order; otherwise existingId names the
        /// target. An existingId of 0 with createNewOrder false is treated as no target and the
        /// method exits silently.
        /// </summary>
        private async Task MoveItemsToOrder(bool createNewOrder, int existingId)
{
    if (CurrentOrder == null || (!createNewOrder && existingId == 0)) return;

    if (CurrentOrder.Locked)
    {
        XtraMessageBox.Show(
            "This order is locked because it has been 100% invoiced.\n\nIn order to make changes or delete this order, please delete the corresponding invoice(s) and try again.",
            "Delete Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
    }

    var selectedRows = viewItems.GetSelectedRows();
    int rowCount = selectedRows.Length;
    if (rowCount == 0)
    {
        XtraMessageBox.Show("Please select at least one item to move to another order.", "Move Aborted",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
    }

    if (XtraMessageBox.Show("WARNING - Moving items to a new order does not update purchase orders.\n\nIf there are existing purchase orders, you must move these items to a new purchase order and attach it to the new order\n\nWould you still like to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
        return;

    viewItems.LoadingPanelVisible = true;
    try
    {
        // The set holds IDs of items whose MoveQty is 0 or equal to Qty. The dictionary maps ID to
        // quantity for true partial moves. For example, Qty 10 with MoveQty 10 goes in the set,
        // while MoveQty 4 is stored as 4.
        var itemsToMovePartials = new HashSet<int>();
        var itemsToMovePartialsWithModifiedQty = new Dictionary<int, decimal>();
        foreach (var handle in selectedRows)
        {
            var item = viewItems.GetRow(handle) as EMOrderItem;
            if (item == null) continue;

            // The valid range is 0 to Qty inclusive. One bad item aborts the whole move before any
            // data is written. The return still runs the finally that hides the loading panel, but
            // it skips the closing reminder.
            if (item.MoveQty < 0 || item.MoveQty > (decimal)item.Qty)
            {
                XtraMessageBox.Show($"Part Number {item.PartNumber} with Line# {item.Priority} has an invalid Move Qty. It must be between 0 and {item.Qty}.",
                    "Invalid Move Quantity",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (item.MoveQty == 0 || (double)item.MoveQty == item.Qty)
                itemsToMovePartials.Add(item.ID);
            else
                itemsToMovePartialsWithModifiedQty.TryAdd(item.ID, item.MoveQty);

        }

        // Both collections can only be empty when none of the selected rows is an EMOrderItem.
        if (itemsToMovePartials.Count == 0 && itemsToMovePartialsWithModifiedQty.Count == 0)
        {
            XtraMessageBox.Show("Please select at least one item to move to another order.", "Move Aborted",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        EMOrder newOrder = new EMOrder();
        CurrentOrder.ParentProject = ParentProject;
        var db = new EMDataContext(Conn, UserID);

        // The context is disposed even when the repository throws. The exception then reaches the
        // outer catch.
        try
        {
            var orderRepo = new EMOrderRepository(db);
            if (createNewOrder)
                newOrder = await orderRepo.MoveToNewOrderAsync(CurrentOrder, itemsToMovePartials, itemsToMovePartialsWithModifiedQty);
            else if (existingId > 0)
                await orderRepo.MoveToExistingOrderAsync(existingId, CurrentOrder.ID, itemsToMovePartials, itemsToMovePartialsWithModifiedQty);
        }
        finally { db.Dispose(); }

        // A null Deposit makes the lifted comparison false, so no split is offered. Moves to an
        // existing order never offer a split.
        if (createNewOrder && CurrentOrder.Deposit?.DepositAmount > 0)
        {
            var dr = XtraMessageBox.Show("There is a deposit on the original order. Would you like to split it between the two orders?",
                "Split Deposit?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // This is the original total with tax minus the new order's sale price, for
                // example 1000 - 300 = 700.
                decimal remainder = CurrentOrder.TotalSaleWithTax - newOrder.OrderSalePrice;
                var f = new frmSplitDeposit(
                    (double)CurrentOrder.TotalSaleWithTax,
                    (double)CurrentOrder.Deposit.DepositAmount,
                    (double)remainder,
                    (double)newOrder.OrderSalePrice,
                    CurrentOrder.ID,
                    newOrder.ID);
                f.ShowDialog();
            }
        }

        // The grids are reloaded only after the move has finished, so the moved items show on
        // their new order.
        await LoadOrderGrid(true);
        await LoadOrderItems();

        ProjMainForm.OrderAddDeleteUpdate(this, CurrentOrder.ID, "Update");
        await ProjMainForm.UpdateOrdersInCreatePurchaseOrders(this, CurrentOrder.ID);
    }
    catch (Exception ex)
    {
        // After an error is shown, execution still falls through to the reminder below.
        XtraMessageBox.Show(this, "An error occurred while processing the order:\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
    finally
    {
        viewItems.LoadingPanelVisible = false;
    }

    XtraMessageBox.Show("REMINDER - If there are existing purchase orders, you must move these items to a new purchase order and attach it to the new order", "Reminder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
}


        /// <summary>
        /// Returns true only when the order is unlocked, the quote has no unaccepted BOM or finish
        /// errors, and it has no vendor or product type errors. On success it copies the quote's
        /// print type into radioProcessBy.
        /// </summary>
        private async Task<bool> ValidateQuoteSelection()
{
    var quote = cboQuote.EditValue as EMQuote;

    if (CurrentOrder.Locked)
    {
        XtraMessageBox.Show(
            "This order is locked because it has been 100% invoiced.\n\nIn order to make changes or delete this order, please delete the corresponding invoice(s) and try again.",
            "Delete Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
    }

    if (!quote.MostLikely)
    {
        XtraMessageBox.Show(
            "You have selected a quote that is not marked as Most Likely in the Quotes tab of the BOM. This quote will be updated to Most Likely.",
            "Notification");

        quote.MostLikely = true;
        // The flag is saved only if the registry has an updater for this property. Otherwise only
        // the in-memory quote changes.
        if (EMGridUpdateRegistry.TryGetUpdater(quote.GetType(), nameof(quote.MostLikely), out var updater))
        {
            using var ctx = new EMDataContext();
            await updater(ctx, quote, true);
        }
    }

    var qErrorCount = new QuoteErrorCount();

    var qns = new EMDataContext(Conn, UserID);
    try
    {
        var quoteRepo = new EMQuoteRepository(qns);
        // The items are rebuilt before the error rows are queried, so the counts reflect the
        // rebuilt item set.
        await quoteRepo.RebuildQuoteItemsAsync(quote);
        // Each quote BOM item yields four flags, so one item can count toward several categories.
        // A vendor error means CompanyId is null or 0.
        var errorRows = await qns.ProjectQuoteBomitems.AsNoTracking().Where(b => b.ProjectQuoteId == quote.ID).Select(r => new
        {
            BomError = r.BOMItem.LineError == true,
            VendorError = r.BOMItem.CompanyId == null || r.BOMItem.CompanyId == 0,
            ProductTypeError = string.IsNullOrEmpty(r.BOMItem.ProductType),
            FinishError = r.BOMItem.Finishes.Any(f => f.Error == true)
        }).ToListAsync();
        qErrorCount = new QuoteErrorCount
        {
            BomErrors = errorRows.Count(r => r.BomError),
            VendorErrors = errorRows.Count(r => r.VendorError),
            ProductTypeErrors = errorRows.Count(r => r.ProductTypeError),
            FinishErrors = errorRows.Count(r => r.FinishError)
        };
    }
    finally { qns.Dispose(); }

    // BOM and finish errors can be overridden by answering Yes. The vendor and product type checks
    // below cannot.
    if (qErrorCount.BomErrors + qErrorCount.FinishErrors > 0)
    {
        int errCount = qErrorCount.BomErrors + qErrorCount.FinishErrors;
        if (XtraMessageBox.Show(
            $"You have {errCount} BOM Items that either the options have not been completely selected, or someone has marked as an error.\n" +
            "YOU SHOULD NOT PROCESS AN ORDER BEFORE ALL ERRORS ARE TAKEN CARE OF.\n\nWould you like to continue anyway?",
            "BOM Errors", MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes)
            return false;
    }

    if (qErrorCount.VendorErrors + qErrorCount.ProductTypeErrors > 0)
    {
        // Each message part appears only when its count is above zero. For example, 2 product type
        // errors and 0 vendor errors show only the product type line.
        var prodOpts = qErrorCount.ProductTypeErrors > 0 ? $"\nYou have {qErrorCount.ProductTypeErrors} BOM Items that do not have a Product Type. These parts will not map to Quick Books." : "";
        var vendOpts = qErrorCount.VendorErrors > 0 ? $"\nYou have {qErrorCount.VendorErrors} BOM Items that do not have a Vendor." : "";
        XtraMessageBox.Show(
                 $"The BOM Items on this Quote have errors that must be corrected before processing:\n{prodOpts}{vendOpts}\n\nSave will be aborted.",
                 "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
    }

    radioProcessBy.EditValue = quote.QuotePrintType;
    return true;
}

    }
}
