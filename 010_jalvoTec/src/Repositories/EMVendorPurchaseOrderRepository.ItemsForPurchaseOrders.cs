/*
 * Loads vendor purchase-order line items for a project, service ticket and set of PO ids, and
 * returns them in lists keyed by PO id. The code makes three or four database queries. The first
 * reads the items, with the verifying user's name and BOM fields. The second reads acknowledgement
 * rows, and the third, only when asked, reads SIF options. The later queries join against
 * ScopedItems with the same arguments, so they cover the same items. Acknowledgements and options
 * are folded in memory into per-item lookups. These are then merged into EMVendorPurchaseOrderItem
 * objects.
 */
using jalvoTec.BusinessObjects;

using Microsoft.EntityFrameworkCore;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// A null poIds is passed on to ScopedItems as a null array, and ScopedItems decides what
        /// that means.
        /// </summary>
        public async Task<Dictionary<int, List<EMVendorPurchaseOrderItem>>> GetVendorPOItemsForPOs(int? projectId, int? serviceTicketId, IEnumerable<int> poIds, bool includeSifOptions)
        {
            // The ids are turned into an array once, so all three ScopedItems calls get the same
            // array and the sequence is not enumerated again.
            var poIdArray = poIds?.ToArray();

            // This projection runs in the database. VerifiedBy is a subquery that takes the
            // FullName of the first user whose id matches VerifyingUserId, or null if none
            // matches. The estimate, lead time and SIF values come through the BOMItem navigation.
            var rows = await ScopedItems(projectId, serviceTicketId, poIdArray)
                .Select(i => new
                {
                    ProjectPoitemId = i.ProjectPoitemId,
                    Poid = i.Poid,
                    Qty = i.Qty,
                    PriceEa = i.PriceEa,
                    Tax = i.Tax,
                    LineNumber = i.LineNumber,
                    PartNumber = i.PartNumber,
                    MfgpartNumber = i.MfgpartNumber,
                    Description = i.Description,
                    Unit = i.Unit,
                    WeightEa = i.WeightEa,
                    ProductType = i.ProductType,
                    PartsCategory = i.PartsCategory,
                    Phase = i.Phase,
                    ProjectPhaseId = i.ProjectPhaseId,

                    Verified = i.Verified,
                    VerifiedDate = i.VerifiedDate,
                    VendorRef = i.VendorRef,
                    Mfgcode = i.Mfgcode,
                    ListEach = i.ListEach,
                    RequestedShipDate = i.RequestedShipDate,
                    RequestedShipToId = i.RequestedShipToId,
                    BomitemId = i.BomitemId,
                    Received = i.Received,
                    Ofdacomments = i.Ofdacomments,
                    PackagingTag = i.PackagingTag,
                    BidNumber = i.BidNumber,
                    Cubes = i.Cubes,
                    ProjectOrderId = i.ProjectOrderId,
                    ContractNumber = i.ContractNumber,
                    VerifiedBy = this._context.Users
                        .Where(u => u.UserId == i.VerifyingUserId)
                        .Select(u => u.FullName)
                        .FirstOrDefault(),
                    EstimatedQuantity = (double?)i.BOMItem.Qty2,
                    EstimatedCost = i.BOMItem.TotalCost,
                    LeadTime = (short?)i.BOMItem.LeadTime,
                    Sif = i.BOMItem.SIFPart
                })
                .ToListAsync();

            // The inner join keeps only acknowledgement rows whose item is in the same scope as
            // the rows above. An item can have several such rows.
            var ackTotals = await _context.ProjectPoitemsAckQty
                .AsNoTracking()
                .Join(
                    ScopedItems(projectId, serviceTicketId, poIdArray),
                    a => a.ProjectPoitemId,
                    i => i.ProjectPoitemId,
                    (a, i) => new
                    {
                        ProjectPoitemId = a.ProjectPoitemId,
                        AcknowledgedQty = a.AcknowledgedQty,
                        AcknowledgedPrice = a.AcknowledgedPrice
                    })
                .ToListAsync();

            var ackByItem = ackTotals
                .GroupBy(a => a.ProjectPoitemId)
                .ToDictionary(
                    g => g.Key,
                    g =>
                    {
                        // Only acknowledgements with both a price and a quantity above zero count
                        // toward the price. A null value compares false, so it is left out.
                        var pricedAcks = g
                            .Where(a => a.AcknowledgedPrice > 0 && a.AcknowledgedQty > 0)
                            .ToList();

                        // The quantity adds up every acknowledgement, with null counted as 0.
                        // Example: acks (qty 5, price 10), (qty 3, price null) and (qty 2, price
                        // 14) give totalQty 10 and avgPrice 12. The price is a plain average that
                        // is not weighted by quantity, and it stays null when no ack is priced.
                        var totalQty = g.Sum(a => a.AcknowledgedQty ?? 0);
                        var avgPrice = pricedAcks.Count > 0
                            ? pricedAcks.Average(a => a.AcknowledgedPrice.Value)
                            : (decimal?)null;

                        return (totalQty, avgPrice);
                    });

            // When options are not requested this dictionary stays empty, so every item below gets
            // null sifOptions.
            var optionsByItem = new Dictionary<int, List<EMPartOption>>();

            if (includeSifOptions)
            {
                var options = await _context.ProjectPurchaseOrderItemsSifOptions
                    .AsNoTracking()
                    .Join(
                        ScopedItems(projectId, serviceTicketId, poIdArray),
                        o => o.ProjectPoitemId,
                        i => i.ProjectPoitemId,
                        (o, i) => o)
                    .ToListAsync();

                // Options are ordered by Priority, with a null priority placed after all others
                // through short.MaxValue. Ties are broken by option id.
                optionsByItem = options
                    .GroupBy(o => o.ProjectPoitemId)
                    .ToDictionary(
                        g => g.Key,
                        g => g
                            .OrderBy(o => o.Priority ?? short.MaxValue)
                            .ThenBy(o => o.ProjectPurchaseOrderItemSifOptionsId)
                            .Select(EMPartOption.ConvertPurchaseOrderItemOption)
                            .ToList());
            }

            // Items with no acknowledgements get quantity 0 and a null price. Items with no
            // options get null, not an empty list. A nonzero Verified value becomes true. Sorting
            // happens before grouping, so each PO's list keeps that order. Example: line numbers
            // 2, null and 1 come out as 1, 2, null, and items on equal line numbers are ordered by
            // ID.
            var rowsByPo = rows
                .Select(x => new EMVendorPurchaseOrderItem
                {
                    ID = x.ProjectPoitemId,
                    POID = x.Poid,
                    Qty = x.Qty,
                    PriceEa = x.PriceEa,
                    Tax = x.Tax,

                    LineNumber = x.LineNumber,
                    PartNumber = x.PartNumber,
                    ManufacturerPartNumber = x.MfgpartNumber,
                    Description = x.Description,
                    Unit = x.Unit,
                    WeightEa = x.WeightEa,
                    ProductType = x.ProductType,
                    PartsCategory = x.PartsCategory,
                    Phase = x.Phase,
                    ProjectPhaseID = x.ProjectPhaseId,

                    Verified = x.Verified != 0,
                    VerifiedDate = x.VerifiedDate,
                    VerifiedByUserName = x.VerifiedBy,
                    VendorRef = x.VendorRef,
                    ManufacturerCode = x.Mfgcode,
                    ListEach = x.ListEach,
                    RequestedShipDate = x.RequestedShipDate,
                    RequestedShipToID = x.RequestedShipToId,
                    BOMItemID = x.BomitemId,

                    Received = x.Received,
                    OFDAComments = x.Ofdacomments,
                    Packaging = x.PackagingTag,
                    BIDNumber = x.BidNumber,
                    CUBES = x.Cubes,

                    ProjectOrderId = x.ProjectOrderId,
                    ContractNumber = x.ContractNumber,
                    EstimatedQuantity = x.EstimatedQuantity,
                    EstimatedCost = x.EstimatedCost,
                    LeadTime = x.LeadTime,

                    AcknowledgedQty = ackByItem.TryGetValue(x.ProjectPoitemId, out var ack)
                        ? ack.totalQty
                        : 0,

                    AcknowledgedPrice = ackByItem.TryGetValue(x.ProjectPoitemId, out ack)
                        ? ack.avgPrice
                        : (decimal?)null,

                    sif = x.Sif,
                    sifOptions = optionsByItem.TryGetValue(x.ProjectPoitemId, out var sifOptions)
                        ? sifOptions
                        : null
                })
                .OrderBy(i => i.LineNumber ?? int.MaxValue)
                .ThenBy(i => i.ID)
                .GroupBy(i => i.POID.Value)
                .ToDictionary(
                    g => g.Key,
                    g => g.ToList());

            // A requested PO that has no items gets no key in the dictionary.
            return rowsByPo;
        }
    }
}
