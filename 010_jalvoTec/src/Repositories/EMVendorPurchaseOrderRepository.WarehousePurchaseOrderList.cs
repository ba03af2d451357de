/*
 * Builds the list of vendor purchase orders for one warehouse, each with its acknowledgements and
 * invoices, and fills in the quantity and percentage figures the first query cannot compute. A
 * single projection query loads the orders and their nested children. Batched grouped queries then
 * total ordered, acknowledged, received and invoiced quantities by purchase order, acknowledgement
 * or invoice ID. A final in-memory pass copies those totals onto the objects and links each child
 * back to its order. The corporate division only decides which parts categories count as
 * receivable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories;

public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
{
    /// <summary>
    /// Returns orders for the warehouse that are not deleted and have no revised PO number; a null
    /// minDate skips the creation-date filter, so every such order is returned.
    /// </summary>
    public async Task<List<EMVendorPurchaseOrder>> GetList(int warehouseId, DateTime? minDate, int corpDivId)
    {
        // Nested acknowledgements and invoices are projected in the same query, and AsNoTracking
        // leaves the resulting objects unattached to the context.
        var vendorPurchaseOrders = await _context.ProjectPurchaseOrders
            .AsNoTracking()
            .Where(p => p.InvWarehouseId == warehouseId
                && p.Deleted == 0
                && p.RevisedPonumber == null
                && (minDate == null || p.CreateDate >= minDate))
            .Select(p => new EMVendorPurchaseOrder
            {
                ID = p.Poid,
                Number = p.AssignedPo.Trim(),
                CreateDate = p.CreateDate,
                Commissionable = p.Commissionable == 1,
                QBMapping = p.EligibleForApaccountMapping == 1,
                EstimatedCost = p.Total,
                EstimatedTax = p.Tax,
                BilledCost = p.ActualTotal,
                BilledTax = p.ActualTax,
                SendToVendorOn = p.ProcessDate,
                RequestedShipDate = p.RequestedShipDate,
                RevisedPONumber = p.RevisedPonumber,
                SentToVendorOn = p.SentOfdadate,
                SentToVendor = p.SentOfda == 1,
                CommissionableCost = p.CommissionableCost ?? 0,
                Vendor = new EMCompany()
                {
                    ID = p.VendorId,
                    Name = p.Vendor.CompanyName.Trim(),
                    SendsAcknowledgements = p.Vendor.SendsAcknowledgement == 1
                },
                CreatedBy = new EMUser { FullName = p.CreatedBy.FullName.Trim() },
                Acknowledgements = p.VendorAcknowledgments
                    .Select(a => new EMVendorAcknowledgement
                    {
                        ID = a.ProjectPoacknowledgementId,
                        Number = a.AcknowledgementNumber.Trim(),
                        CreateDate = a.CreateDate,
                        Note = a.AckNote,
                        ReceivedDate = a.ReceivedDate,
                        AcknowledgedShipDate = a.AckShipDate,
                        AcknowledgedCost = a.AcknowledgementItems.Sum(ai => ai.AcknowledgedExtPrice ?? 0),
                        InvoiceID = a.PoinvoiceId,
                        POID = a.Poid,
                        TrackingNumber = a.TrackingNumber,
                        ShipDate = a.ShipDate,
                        DeliveryGroup = a.DeliveryGroup,
                        ShippedBy = a.ShippedBy,
                        ShipmentType = a.ShipmentType,
                        EstimatedDeliveryDate = a.PlannedDeliveryDate,
                        ItemsFullyReceived = (decimal)a.ItemsReceived,
                        CreatedBy = new EMUser { FullName = a.CreatedBy.FullName.Trim() }
                    })
                    .ToList(),
                Invoices = p.VendorInvoices
                    .Select(i => new EMVendorInvoice
                    {
                        ID = i.PoinvoiceId,
                        InvoiceNumber = i.InvoiceNumber.Trim(),
                        InvoiceDate = i.InvDate,
                        Amount = i.Amount,
                        PaidOn = i.PaidOn,
                        DueDate = i.DueDate,
                        SentToAccounting = i.SendToAccounting == 1,
                        QBInvoice = i.Qbinvoice == 1,
                        CreateDate = i.CreateDate,
                        Tax = i.Tax,
                        PSTTax = i.Psttax,
                        GSTTax = i.Gsttax,
                        Memo = i.Memo,
                        POID = i.Poid,
                        TransactionID = i.TxnId,
                        IsDeposit = i.IsDeposit == 1,
                        IsCredit = i.IsCredit,
                        CreatedBy = new EMUser { FullName = i.CreatedBy.FullName.Trim() },
                    })
                    .ToList()
            })
            .ToListAsync();

        // Batch queries for related data to avoid N+1
        var poIds = vendorPurchaseOrders.Select(x => x.ID).ToArray();
        // Distinct IDs keep the IN lists of the later batched queries short.
        var ackIds = vendorPurchaseOrders.SelectMany(p => p.Acknowledgements).Select(a => a.ID).Distinct().ToArray();
        // When this array is empty, the invoice quantity query further down is skipped.
        var invIds = vendorPurchaseOrders.SelectMany(p => p.Invoices).Select(i => i.ID).Distinct().ToArray();

        // PO item sums (ordered quantities)
        var poItemQtySums = await _context.ProjectPurchaseOrderItems
            .AsNoTracking()
            .Where(i => poIds.Contains(i.Poid))
            .GroupBy(i => i.Poid)
            .Select(g => new { Poid = g.Key, Qty = g.Sum(x => (decimal?) (decimal) x.Qty) ?? 0 })
            .ToDictionaryAsync(x => x.Poid, x => x.Qty);

        // Build receivable category set
        var receivableCategorySet = (await _context.CorporateDivisionDropDown
            .AsNoTracking()
            .Where(cddd => cddd.CorporateDivisionId == corpDivId && cddd.Active == 1 && cddd.IsReceivable != 0 && cddd.ParentDropDownItem.ParentList.DropDownListText == "Parts Categories")
            .Select(cddd => cddd.ParentDropDownItem.DropDownListItemText.Trim())
            .ToListAsync())
            .ToHashSet();

        // Acknowledgement received totals
        var ackRecTotals = _context.ProjectPurchaseOrderItemsAckQtyReceived
            .AsNoTracking()
            .GroupBy(r => r.PoackItemId)
            .Select(g => new { PoackItemId = g.Key, RecQty = g.Sum(x => x.ReceivedQty) });

        // Acknowledgement item data for qty & amounts & received quantities
        var ackItemData = await _context.ProjectPoitemsAckQty
            .AsNoTracking()
            .Where(ai => ai.ProjectPoacknowledgementId.HasValue && ackIds.Contains(ai.ProjectPoacknowledgementId.Value))
            .GroupJoin(
                ackRecTotals,
                ai => ai.PoackItemId,
                rr => rr.PoackItemId,
                (ai, gj) => new { ai, gj })
            .SelectMany(joined => joined.gj.DefaultIfEmpty(),
                (joined, rr) => new
                {
                    AckId = joined.ai.ProjectPoacknowledgementId.Value,
                    POID = joined.ai.Acknowledgement.PurchaseOrder.Poid,
                    PartsCategory = (joined.ai.PurchaseOrderItem.PartsCategory).Trim(),
                    AckQty = joined.ai.AcknowledgedQty ?? 0,
                    AckAmount = joined.ai.AcknowledgedExtPrice ?? 0,
                    RecQty = rr.RecQty ?? 0
                })
            .ToListAsync();

        // Sums acknowledged quantity, extended price and received quantity per acknowledgement
        // across its items. The tuple elements are unnamed, so the loop reads them as Item1 to
        // Item3.
        var ackItemLookup = ackItemData
            .GroupBy(x => x.AckId)
            .ToDictionary(g => g.Key, g => (
                g.Sum(x => x.AckQty),
                g.Sum(x => x.AckAmount),
                g.Sum(x => x.RecQty)
            ));

        // Only items whose trimmed parts category is in the receivable set are counted, totalled
        // per order. For example, 10 acknowledged and 4 received in receivable categories gives
        // 0.4 later. The set uses the default case-sensitive string comparison.
        var receivedData = ackItemData
            .Where(x => receivableCategorySet.Contains(x.PartsCategory))
            .GroupBy(x => x.POID)
            .ToDictionary(g => g.Key, g => (
                ackQty: g.Sum(x => x.AckQty),
                recQty: g.Sum(x => x.RecQty)
            ));

        // Invoice item quantities
        var invoiceQtyLookup = invIds.Length == 0
            ? new Dictionary<int,decimal>()
            : await _context.PoinvoiceItems
                .AsNoTracking()
                .Where(ii => ii.PoinvoiceId.HasValue && invIds.Contains(ii.PoinvoiceId.Value))
                .GroupBy(ii => ii.PoinvoiceId)
                .Select(g => new { InvId = g.Key.Value, Qty = (decimal?) g.Sum(ii => ii.InvoiceQty) ?? 0 })
                .ToDictionaryAsync(x => x.InvId, x => x.Qty);

        // Runs after all lookups are built, so no further database calls happen per order.
        foreach (var po in vendorPurchaseOrders)
        {
            // An order with no items gets 0 rather than a missing entry.
            po.OrderedQuantity = poItemQtySums.TryGetValue(po.ID, out var oq) ? oq : 0;
            // If the order has no receivable rows, rd stays the default tuple (0, 0).
            receivedData.TryGetValue(po.ID, out var rd);
            // Guarding on ackQty avoids division by zero. The result is a fraction, such as 0.4,
            // not a value out of 100.
            po.PercentReceived = rd.ackQty > 0 ? rd.recQty / rd.ackQty : 0;

            foreach (var ack in po.Acknowledgements)
            {
                // A matching entry exists only when the acknowledgement has at least one item row.
                if (ackItemLookup.TryGetValue(ack.ID, out var ackVals))
                {
                    ack.AckItemQty = ackVals.Item1;
                    // Overwrites the cost summed in the first projection with the total from the
                    // item query.
                    ack.AcknowledgedCost = ackVals.Item2;
                    ack.ReceivedQty = ackVals.Item3;
                }
                else
                {
                    // An acknowledgement without items is reset to zeros, which also replaces the
                    // projected cost.
                    ack.AckItemQty = 0;
                    ack.AcknowledgedCost = 0;
                    ack.ReceivedQty = 0;
                }

                // Only positive invoice IDs are looked up; null or zero leaves InvoiceNumber
                // untouched.
                if (ack.InvoiceID != null && ack.InvoiceID > 0)
                {
                    // The search covers only this order's own invoices, so an ID belonging to
                    // another order finds nothing.
                    var matchingInvoice = po.Invoices.FirstOrDefault(i => i.ID == ack.InvoiceID);
                    if (matchingInvoice != null)
                    {
                        ack.InvoiceNumber = matchingInvoice.InvoiceNumber;
                    }
                }
                // The back-reference makes the object graph cyclic (order to acknowledgement to
                // order).
                ack.PurchaseOrder = po;
            }

            foreach (var inv in po.Invoices)
            {
                // Invoices without item rows get a quantity of 0.
                inv.InvoiceQuantity = invoiceQtyLookup.TryGetValue(inv.ID, out var qty) ? qty : 0;
                // When cad is true, Tax becomes GST plus PST, with a null part counted as 0;
                // otherwise the stored tax is kept.
                inv.Tax = cad ? (inv.GSTTax ?? 0) + (inv.PSTTax ?? 0) : inv.Tax;
                // As with acknowledgements, each invoice points back to its containing order.
                inv.PurchaseOrder = po;
            }
        }

        // With no matching orders the list is empty, though the follow-up queries still run with
        // empty ID arrays.
        return vendorPurchaseOrders;
    }
}
