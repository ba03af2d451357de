/*
 * Finds vendor purchase-order acknowledgements for one order or project whose acknowledged
 * quantities are not yet matched by implementation parts. One method runs four queries in turn:
 * receivable part categories for the division, summed implementation quantities per PO item,
 * summed acknowledged quantities per acknowledgement and item, then the details of the
 * acknowledgements left over. An empty first or third result returns an empty list early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {
        public async Task<List<EMVendorAcknowledgement>> EMGetIncompleteAcknowledgements(int corpDivId, bool isOrder, int orderId, int projId)
        {
            // Only active, receivable entries of the "Parts Categories" list count, and names are
            // trimmed so they compare with the trimmed PartsCategory below.
            var receivableTypes = await _context.CorporateDivisionDropDown.AsNoTracking()
                .Where(cddd =>
                    cddd.CorporateDivisionId == corpDivId &&
                    cddd.Active == 1 &&
                    cddd.IsReceivable != 0 &&
                    cddd.ParentDropDownItem.ParentList.DropDownListText == "Parts Categories"
                )
                .Select(cddd => cddd.ParentDropDownItem.DropDownListItemText.Trim())
                .ToArrayAsync();

            // With no receivable category, no acknowledgement item can pass the category filter.
            if (receivableTypes.Length == 0)
            {
                return new List<EMVendorAcknowledgement>();
            }

            // isOrder chooses whether orderId or projId filters the rows, and the other id is
            // ignored; the summed quantity can come back null, which the later check allows for.
            var impParts = await _context.ImplementationParts.AsNoTracking()
                .Where(i =>
                    isOrder ? i.POItem.ProjectOrderId == orderId : i.POItem.ProjectId == projId
                )
                .GroupBy(i => i.POItemID)
                .Select(g => new { 
                    POItemID = g.Key, 
                    Qty = g.Sum(i => i.Qty)
                })
                .ToDictionaryAsync(x => x.POItemID, x => x.Qty);

            // The quantity test runs after ToListAsync because it reads the in-memory dictionary.
            // An item stays open when it has no received quantity, a null acknowledged quantity,
            // or less received than acknowledged. For example, 10 acknowledged and 6 received
            // stays open, while 10 received drops out. Distinct is needed because one
            // acknowledgement can have several open items.
            var incompleteAcknowledgementIds = (await _context.ProjectPoitemsAckQty.AsNoTracking()
                .Where(i =>
                    (isOrder ? i.PurchaseOrderItem.PurchaseOrder.ProjectOrderId == orderId : i.PurchaseOrderItem.PurchaseOrder.ProjectId == projId) &&
                    receivableTypes.Contains(i.PurchaseOrderItem.PartsCategory.Trim()) &&
                    i.Acknowledgement.PurchaseOrder.Deleted == 0 &&
                    string.IsNullOrEmpty(i.Acknowledgement.PurchaseOrder.RevisedPonumber)
                )
                .GroupBy(i => new { i.ProjectPoacknowledgementId, i.ProjectPoitemId })
                .Select(g => new
                {
                    AcknowledgementID = g.Key.ProjectPoacknowledgementId,
                    POItemID = g.Key.ProjectPoitemId,
                    AcknowledgedQty = g.Sum(i => i.AcknowledgedQty)
                })
                .ToListAsync())
                .Where(a => 
                    (!impParts.TryGetValue(a.POItemID, out var receivedQty) || receivedQty == null) ||
                    (a.AcknowledgedQty == null ||
                    receivedQty < a.AcknowledgedQty))
                .Where(a => a.AcknowledgementID.HasValue)
                .Select(a => a.AcknowledgementID.Value)
                .Distinct()
                .ToArray();

            // Returning here skips the final query when no ids are left.
            if (incompleteAcknowledgementIds.Length == 0)
            {
                return new List<EMVendorAcknowledgement>();
            }

            // Vendor name is read through the acknowledgement's own purchase order.
            return await _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                .Where(ack => incompleteAcknowledgementIds.Contains(ack.ProjectPoacknowledgementId))
                .Select(a => new EMVendorAcknowledgement {
                    ID = a.ProjectPoacknowledgementId,
                    Number = a.AcknowledgementNumber,
                    AcknowledgedShipDate = a.AckShipDate,
                    ShipDate = a.ShipDate,
                    ReceivedDate = a.ReceivedDate,
                    VendorName = a.PurchaseOrder.Vendor.CompanyName
                })
                .ToListAsync();
        }
    }
}
