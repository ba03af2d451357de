/*
 * Loads the purchase orders of one project or one service ticket whose Deleted flag is 0,
 * optionally narrowed to given PO ids, as flat rows that carry vendor, ship-to, order, creator,
 * ticket, acknowledgment and invoice-date fields. It then turns each row into an
 * EMVendorPurchaseOrder. The ids of the loaded rows scope the later lookups: invoiced quantity per
 * PO, the division's receivable categories, and acknowledgment item statistics summed per PO. All
 * of these run one after another on the shared _context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        public async Task<List<EMVendorPurchaseOrder>> GetVendorPurchaseOrders(
            EMProject project,
            int? serviceTicketId,
            List<int> poIds,
            int corpDivId)
        {
            // At least one source is required. When both are given, the project wins and
            // serviceTicketId is ignored.
            if (project == null && serviceTicketId == null)
            {
                throw new ArgumentException("A project or service ticket is required.");
            }
            
            // AsNoTracking keeps these read-only rows out of the context's change tracker. The
            // Deleted == 0 filter applies to every path below.
            var pos = _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Where(p => p.Deleted == 0);
            
            if (project == null)
            {
                pos = pos.Where(p => p.ServiceTicketId == serviceTicketId);
            }
            else
            {
                pos = pos.Where(p => p.ProjectId == project.ID);
            }

            // Optional filter
            if (poIds != null)
            {
                // The copy to an array lets the query provider translate Contains into an IN list.
                // An empty poIds list matches no rows, while null skips the filter entirely.
                var filter = poIds.ToArray();
                pos = pos.Where(p => filter.Contains(p.Poid));
            }

            // The whole projection runs as one database query, with navigation properties such as
            // Vendor, Company, Order and ServiceTicket becoming joins. CreatedByName is null when
            // no user matches UserId, because of FirstOrDefault.
            var poe = await pos
                .Select(p => new
                {
                    p.Poid,
                    p.AssignedPo,
                    p.CreateDate,
                    p.Commissionable,
                    p.EligibleForApaccountMapping,
                    p.Total,
                    p.Tax,
                    p.ActualTotal,
                    p.ActualTax,
                    p.CommissionableCost,
                    p.ProcessDate,
                    p.RequestedShipDate,
                    p.IssuedToVendorOn,
                    p.LastDatePrinted,
                    p.ShipVia,
                    p.OfdashipAccount,
                    p.RevisedPonumber,
                    p.RevisedPo,
                    p.MarkFor,
                    p.SpecialInstructions,
                    p.CompanyId,
                    p.Attention,
                    p.ProjectId,
                    p.ServiceTicketId,
                    p.ProjectOrderId,
                    p.SentOfda,
                    p.SentOfdadate,
                    p.VendorId,
                    p.Phase,
                    p.PartsCategory,
                    
                    // vendor
                    VendorName = p.Vendor.CompanyName,
                    
                    // ship to
                    ShipToName = p.Company.CompanyName,

                    // order
                    OrderName = p.Order.Name,
                    CustomerPO = p.Order.CustomerPo,
                    
                    // created by
                    CreatedByName = _context.Users
                        .Where(u => u.UserId == p.UserId)
                        .Select(u => u.FullName)
                        .FirstOrDefault(),

                    // service tickets
                    ServiceTicketType = p.ServiceTicket.ServiceTicketType,
                    ServiceTicketStatus = p.ServiceTicket.ServiceTicketStatus,
                    OrderedQty = p.PurchaseOrderItems
                        .Sum(i => i.Qty),

                    // acks
                    LastAcknowledged = p.VendorAcknowledgments
                        .Max(a => a.CreateDate),
                    LastAckShipDate = p.VendorAcknowledgments
                        .Max(a => a.AckShipDate),
                    
                    // bills
                    LastBillDate = p.VendorInvoices
                        .Max(i => i.InvDate)
                })
                .ToListAsync();

            // Only POs that survived the filters above are used to scope the follow-up queries. If
            // none were loaded, those queries match nothing.
            var ids = poe.Select(p => p.Poid).ToArray();
            
            // Invoice items have no PO id of their own, so they are joined to their invoice on
            // PoinvoiceId to attribute each quantity to a PO. The rows are then pulled into memory
            // for grouping.
            var invoicedByPO = await _context.PoinvoiceItems
                .AsNoTracking()
                .Join(
                    _context.Poinvoices
                        .AsNoTracking(),
                    ii => ii.PoinvoiceId,
                    inv => inv.PoinvoiceId,
                    (ii, inv) => new { ii, inv })
                .Where(x => ids.Contains(x.inv.Poid))
                .Select(x => new
                {
                    Poid = x.inv.Poid,
                    InvoiceQty = x.ii.InvoiceQty
                })
                .ToListAsync();
            
            // Grouping makes each Poid unique, so ToDictionary cannot hit a duplicate key. For
            // example, items of 3 and 5 on PO 7 give the entry 7 → 8.
            var invoicedDict = invoicedByPO
                .GroupBy(x => x.Poid)
                .ToDictionary(
                    g => g.Key,
                    g => g.Sum(x => x.InvoiceQty));
            
            var receivable = await GetReceivableCategoriesAsync(corpDivId);
            
            var ackedItemStats =
                await GetAckItemStatsAsync(ids);
            
            // This and the next two dictionaries each regroup the same statistics by PoId, summing
            // one column apiece.
            var ackedByPO = ackedItemStats
                .GroupBy(a => a.PoId)
                .ToDictionary(
                    g => g.Key,
                    g => g.Sum(a => a.AckedQty));
            
            var ackedAmountByPO = ackedItemStats
                .GroupBy(a => a.PoId)
                .ToDictionary(
                    g => g.Key,
                    g => g.Sum(a => a.AckedAmount));
            
            var receivedByPO = ackedItemStats
                .GroupBy(a => a.PoId)
                .ToDictionary(
                    g => g.Key,
                    g => g.Sum(a => a.ReceivedAmount));

            // Only statistics whose Category is in the division's receivable set count here. For
            // example, rows of (2 qty, 40.00) and (1 qty, 10.00) on one PO become (3, 50.00).
            var receivingByPO = ackedItemStats
                .Where(a => receivable.Contains(a.Category))
                .GroupBy(a => a.PoId)
                .ToDictionary(
                    g => g.Key,
                    g => (
                        AckedQty: g.Sum(a => a.AckedQty),
                        ReceivedAmount: g.Sum(a => a.ReceivedAmount)
                    ));
            
            // Rows keep the order the first query returned them in, since no ordering is applied.
            return poe
                .Select(p => new EMVendorPurchaseOrder(p))
                .ToList();
        }
    }
}
