/*
 * Loads a project's live purchase orders with their vendor, creator, order, acknowledgements and
 * invoices, then fills in quantity, cost and received figures from further queries. One projected
 * query without change tracking builds the order graph. The order and invoice IDs it yields drive
 * a grouped item-quantity query, the acknowledgement-item statistics and an invoice-quantity
 * query. A final in-memory pass copies those figures onto each order, acknowledgement and invoice
 * and links each child back to its order, so the figures are complete only once every query has
 * finished.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// When no order matches, the list is empty and the final loop has nothing to fill.
        /// </summary>
        public async Task<List<EMVendorPurchaseOrder>> GetPurchaseListAsync(int projId)
        {
            // Keeps only rows with Deleted == 0 and no RevisedPonumber, so RevisedPONumber is
            // always null on returned orders. The nested acknowledgements and invoices are
            // projected in this same query and materialized by the inner ToList calls.
            var list = await _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Where(p => p.ProjectId == projId
                            && p.Deleted == 0
                            && p.RevisedPonumber == null)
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
                    CommissionableCost = p.CommissionableCost ?? 0m,
                    OrderID = p.ProjectOrderId,
                    Vendor = new EMCompany
                    {
                        ID = p.VendorId,
                        Name = p.Vendor.CompanyName.Trim(),
                        SendsAcknowledgements = p.Vendor.SendsAcknowledgement == 1
                    },
                    CreatedBy = new EMUser
                    {
                        FullName = p.CreatedBy.FullName.Trim()
                    },
                    Order = new EMOrder
                    {
                        ID = p.Order.ProjectOrderId,
                        Name = p.Order.Name.Trim()
                    },

                    Acknowledgements = p.VendorAcknowledgments.Select(a => new EMVendorAcknowledgement
                    {
                        ID = a.ProjectPoacknowledgementId,
                        Number = a.AcknowledgementNumber.Trim(),
                        CreateDate = a.CreateDate,
                        Note = a.AckNote,
                        ReceivedDate = a.ReceivedDate,
                        AcknowledgedShipDate = a.AckShipDate,
                        AcknowledgedCost = a.AcknowledgementItems.Sum(ai => ai.AcknowledgedExtPrice ?? 0m),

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
                    }).ToList(),

                    Invoices = p.VendorInvoices.Select(i => new EMVendorInvoice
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
                        CreatedBy = new EMUser
                        {
                            FullName = i.CreatedBy.FullName.Trim()
                        },
                    }).ToList()

                })
                .ToListAsync();

            var poIds = list.Select(x => x.ID).ToArray();
            // Distinct guards against the same invoice ID appearing more than once across the
            // loaded orders.
            var invIds = list
                .SelectMany(p => p.Invoices)
                .Select(i => i.ID)
                .Distinct()
                .ToArray();

            // Sums item Qty per order in the database. The nullable cast lets a sum over null
            // quantities fall back to 0. Orders with no items get no entry and are set to 0 in the
            // loop.
            var itemsByPo = await _context.ProjectPurchaseOrderItems
                .AsNoTracking()
                .Where(i => poIds.Contains(i.Poid))
                .GroupBy(i => i.Poid)
                .Select(g => new { Poid = g.Key, Qty = g.Sum(x => (decimal?)x.Qty) ?? 0m })
                .ToDictionaryAsync(x => x.Poid, x => x.Qty);

            // corpDivId is a member of the class, not a parameter. The returned set is matched
            // against each statistic row's ItemSubType below.
            var receivableCategorySet = await GetReceivableCategoriesAsync(corpDivId);
            var ackStatsRaw = await GetAckItemStatsAsync(poIds);

            // Keyed by acknowledgement ID (AckID), not by order. Each entry sums every statistic
            // row of that acknowledgement, whatever its category.
            var ackStatsByPo = ackStatsRaw
                .GroupBy(x => x.AckID)
                .ToDictionary(g => g.Key, g => (
                    AckItemQty: g.Sum(x => x.AckItemQty),
                    AckTotalCost: g.Sum(x => x.AckTotalCost),
                    ReceivedQty: g.Sum(x => x.ReceivedQty)));

            // percent received, counting receivable items only
            var percentStatsByPo = ackStatsRaw
                .Where(x => receivableCategorySet.Contains(x.ItemSubType))
                .GroupBy(x => x.POID)
                .ToDictionary(g => g.Key, g => (
                    AckItemQty: g.Sum(x => x.AckItemQty),
                    ReceivedQty: g.Sum(x => x.ReceivedQty)));

            // Skips the database round trip when no invoices were loaded. The HasValue filter
            // makes g.Key.Value safe inside the projection.
            var invoiceQtys = invIds.Length == 0
                ? new Dictionary<int, decimal>()
                : await _context.PoinvoiceItems
                    .AsNoTracking()
                    .Where(ii => ii.PoinvoiceId.HasValue && invIds.Contains(ii.PoinvoiceId.Value))
                    .GroupBy(ii => ii.PoinvoiceId)
                    .Select(g => new { InvId = g.Key.Value, Qty = g.Sum(ii => ii.InvoiceQty) ?? 0m })
                    .ToDictionaryAsync(x => x.InvId, x => x.Qty);

            foreach (var po in list)
            {
                // Orders missing from itemsByPo had no item rows and get 0.
                po.OrderedQuantity = itemsByPo.TryGetValue(po.ID, out var q) ? q : 0m;

                // A missing entry leaves percentStats as the default tuple (0, 0).
                percentStatsByPo.TryGetValue(po.ID, out var percentStats);
                // The result is a fraction, not multiplied by 100: 10 acknowledged receivable
                // units with 4 received give 0.4. A zero or missing acknowledged quantity yields
                // 0, so there is no division by zero.
                po.PercentReceived = percentStats.AckItemQty > 0m ? percentStats.ReceivedQty / percentStats.AckItemQty : 0m;

                foreach (var ack in po.Acknowledgements)
                {
                    // The statistics total replaces the AcknowledgedCost summed in the projection.
                    // Without a statistics entry, all three figures become 0, even when that
                    // projected sum was nonzero.
                    if (ackStatsByPo.TryGetValue(ack.ID, out var statsByPo))
                    {
                        ack.AckItemQty = statsByPo.AckItemQty;
                        ack.AcknowledgedCost = statsByPo.AckTotalCost;
                        ack.ReceivedQty = statsByPo.ReceivedQty;
                    }
                    else
                    {
                        ack.AckItemQty = 0m;
                        ack.AcknowledgedCost = 0m;
                        ack.ReceivedQty = 0m;
                    }

                    // InvoiceNumber lookups
                    if (ack.InvoiceID.HasValue && ack.InvoiceID > 0)
                    {
                        // Searches only this order's invoices, so an invoice ID not among them
                        // leaves InvoiceNumber unset.
                        var inv = po.Invoices.FirstOrDefault(i => i.ID == ack.InvoiceID);
                        if (inv != null) ack.InvoiceNumber = inv.InvoiceNumber;
                    }

                    // This back-reference makes the object graph cyclic: order to acknowledgement
                    // and back to order.
                    ack.PurchaseOrder = po;
                }

                foreach (var inv in po.Invoices)
                {
                    // Invoices with no PoinvoiceItems rows get a quantity of 0.
                    inv.InvoiceQuantity = invoiceQtys.TryGetValue(inv.ID, out var qty) ? qty : 0m;
                    // When CompanySupportsHST is true, Tax is overwritten with GST plus PST, with
                    // missing parts counted as 0: GST 5 and PST null give 5. Otherwise the stored
                    // Tax is kept.
                    inv.Tax = CompanySupportsHST ? inv.GSTTax.GetValueOrDefault() + inv.PSTTax.GetValueOrDefault() : inv.Tax;
                    // Sets the same back-reference as for acknowledgements, so invoices also point
                    // to their parent order in this list.
                    inv.PurchaseOrder = po;
                }
            }

            // Every order in the list now carries its computed quantities and linked children.
            return list;
        }
    }
}
