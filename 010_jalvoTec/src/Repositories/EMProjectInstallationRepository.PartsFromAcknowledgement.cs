/*
 * Tops up an installation's parts list from one purchase order acknowledgement, splitting
 * quantities across the bins where the parts were received. It loads the division's receivable
 * parts categories, then the acknowledged PO items in those categories with their options and
 * received bins. Part rows already recorded for this acknowledgement are summed per PO item and
 * per bin. Only the shortfall between acknowledged and recorded quantity is added as new rows. All
 * new rows are saved in one call at the end.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {
        public async Task PopulatePartsForInstallationFromAckAsync(int ackId, int? corpDivId, int installId)
        {
            // Keeps active items of the "Parts Categories" list for the division, treating a null
            // IsReceivable as receivable; TrimEnd with an empty array strips trailing whitespace
            // so names match the trimmed PartsCategory below.
            var receivableCategories = await _context.CorporateDivisionDropDown
                .Where(c =>
                    c.ParentDropDownItem.ParentList.DropDownListText == "Parts Categories" &&
                    (c.IsReceivable == 1 || c.IsReceivable == null) &&
                    c.Active == 1 &&
                    c.CorporateDivisionId == corpDivId
                )
                .Select(c => c.ParentDropDownItem.DropDownListItemText.TrimEnd(new char[0]))
                .ToListAsync();

            // The category list is sent to the database as an IN filter, so an empty list yields
            // no acknowledged items and nothing is inserted.
            var ackItems = await _context.ProjectPoitemsAckQty
                .Where(p => receivableCategories.Contains(p.PurchaseOrderItem.PartsCategory.Trim()) && p.ProjectPoacknowledgementId == ackId)
                .Select(p => new {
                    AckID = p.ProjectPoacknowledgementId,
                    p.ProjectPoitemId,
                    PartNumber = (p.PurchaseOrderItem.PartNumber == null ? "" : p.PurchaseOrderItem.PartNumber.TrimEnd(new char[0])),
                    Description = (p.PurchaseOrderItem.Description == null ? "" : p.PurchaseOrderItem.Description.TrimEnd(new char[0])),
                    AckQty = p.AcknowledgedQty,
                    Unit = (p.PurchaseOrderItem.Unit == null ? "" : p.PurchaseOrderItem.Unit.TrimEnd(new char[0])),
                    Phase = (p.PurchaseOrderItem.Phase == null ? "" : p.PurchaseOrderItem.Phase.TrimEnd(new char[0])),
                    VendorId = p.PurchaseOrderItem.PurchaseOrder.VendorId,
                    Cubes = p.PurchaseOrderItem.Cubes,
                    SifOptions = p.PurchaseOrderItem.SifOptions.Select(s => new ProjectPurchaseOrderItemsSifOptions{
                        OptionNumber = (s.OptionNumber == null ? "" : s.OptionNumber.TrimEnd(new char[0])),
                        OptionDescription = (s.OptionDescription == null ? "" : s.OptionDescription.TrimEnd(new char[0])),
                        OptionGroup = (s.OptionGroup == null ? "" : s.OptionGroup.TrimEnd(new char[0])),
                        Error = s.Error
                    }).ToList(),
                    ReceivedParts = p.ReceivedParts.Select(r => new { Qty = (decimal?)r.ReceivedQty, Bin = (r.BinLocation ?? "").Trim() }).ToList()
                })
                .ToListAsync();

            // Runs in memory. A null acknowledged quantity becomes 0, and each option's number and
            // description are appended after the part's own, separated by spaces.
            var poItems = ackItems
                .Select(p => new {
                    ID = p.ProjectPoitemId,
                    p.PartNumber,
                    p.Description,
                    AckQty = p.AckQty ?? 0m,
                    p.Unit,
                    p.Phase,
                    p.VendorId,
                    ExtendedPartNumber = string.Join(" ", new[] { p.PartNumber }.Concat(p.SifOptions.Select(s => s.OptionNumber))),
                    ExtendedDescription = string.Join(" ", new[] { p.Description }.Concat(p.SifOptions.Select(s => s.OptionDescription))),
                    VolumeEach = p.Cubes,
                    AckId = p.AckID,
                    ReceivedParts = p.ReceivedParts.Select(r => new { Qty = r.Qty ?? 0m, Bin = r.Bin }).ToList()
                })
                .ToList();

            var allPoItemIds = poItems
                .Select(p => p.ID)
                .Distinct()
                .ToList();

            // Reads rows already recorded for this acknowledgement and these PO items under any
            // installation; a null BinLoc becomes "" so it shares a key with bin-less requests.
            var ackGrouped = await _context.ImplementationParts
                .Where(i => i.AckID == ackId && i.POItemID != null && allPoItemIds.Contains(i.POItemID.Value))
                .Select(i => new { i.POItemID, Bin = i.BinLoc ?? "", i.Qty })
                .ToListAsync();

            // The POItemID null check in the query above guarantees Value is present here.
            var alreadyInstalledByPOItemBin = ackGrouped
                .GroupBy(x => new { x.POItemID, x.Bin })
                .ToDictionary(g => (g.Key.POItemID!.Value, g.Key.Bin), g => g.Sum(x => x.Qty));

            var actualInstalledByPOItem = ackGrouped
                .GroupBy(x => x.POItemID)
                .ToDictionary(g => g.Key!.Value, g => g.Sum(x => x.Qty));

            // Quantity inserted during this call per PO item, so a PO item that appears in several
            // acknowledgement rows is not filled twice.
            var remainingInstalledByPOItem = new Dictionary<int, decimal>();

            var recordsToInsert = new List<ImplementationParts>();

            foreach (var poItem in poItems)
            {
                // Received bins drive the split when present; otherwise the whole acknowledged
                // quantity is requested under an empty bin.
                var requestedBins = (poItem.ReceivedParts != null && poItem.ReceivedParts.Any())
                    ? poItem.ReceivedParts.Select(r => new { RequestedQty = r.Qty, Bin = r.Bin }).ToList()
                    : new[] { new { RequestedQty = poItem.AckQty, Bin = "" } }.ToList();

                actualInstalledByPOItem.TryGetValue(poItem.ID, out var alreadyInstalled);
                remainingInstalledByPOItem.TryGetValue(poItem.ID, out var insertedInThisRun);


                // Shortfall still to record for this PO item. Zero or negative means it is already
                // fully recorded, so the item is skipped.
                decimal totalRequested = poItem.AckQty - alreadyInstalled - insertedInThisRun;

                if (totalRequested <= 0)
                    continue;

                foreach (var requested in requestedBins)
                {
                    // Stops spending bins once the shortfall is covered, even if later bins still
                    // have received quantity.
                    if (totalRequested <= 0) break;

                    var key = (poItem.ID, requested.Bin ?? "");
                    alreadyInstalledByPOItemBin.TryGetValue(key, out var binInstalled);

                    // Each bin can take only what was received there minus what is already
                    // recorded for it.
                    var binDelta = requested.RequestedQty - binInstalled;

                    if (binDelta <= 0)
                        continue;

                    // Example: 10 acknowledged, 2 already recorded in bin A; bins A=4 and B=3
                    // received. The shortfall is 8, A takes 2, B takes 3, and 3 remain for the
                    // bin-less row.
                    var toInsert = Math.Min(binDelta, totalRequested);


                    if (toInsert <= 0)
                        continue;

                    // A blank or whitespace-only bin is stored as a null BinLoc.
                    var rec = new ImplementationParts
                    {
                        ProjectInstallationID = installId,
                        PartNumber = poItem.PartNumber?.TrimEnd(new char[0]),
                        Description = poItem.Description?.TrimEnd(new char[0]),
                        Qty = toInsert,
                        UOM = poItem.Unit?.TrimEnd(new char[0]),
                        UserID = _context.CurrentUserID,
                        CreateDate = DateTime.Now,
                        Phase = poItem.Phase?.TrimEnd(new char[0]),
                        CompanyID = poItem.VendorId,
                        VolumeEach = poItem.VolumeEach,
                        ExtPartNumTelerik = poItem.ExtendedPartNumber?.TrimEnd(new char[0]),
                        ExtendedDescriptionTelerik = poItem.ExtendedDescription?.TrimEnd(new char[0]),
                        AckID = poItem.AckId,
                        POItemID = poItem.ID,
                        BinLoc = string.IsNullOrWhiteSpace(requested.Bin) ? null : requested.Bin,
                    };

                    recordsToInsert.Add(rec);

                    totalRequested -= toInsert;
                    insertedInThisRun += toInsert;
                    remainingInstalledByPOItem[poItem.ID] = insertedInThisRun;

                    // Records the bin's new total so a later row for the same PO item sees this
                    // bin as already used.
                    alreadyInstalledByPOItemBin[key] = binInstalled + toInsert;
                }

                // Any shortfall left after the bins is recorded without a bin location.
                if (totalRequested > 0)
                {
                    var rec = new ImplementationParts
                    {
                        ProjectInstallationID = installId,
                        PartNumber = poItem.PartNumber?.TrimEnd(new char[0]),
                        Description = poItem.Description?.TrimEnd(new char[0]),
                        Qty = totalRequested,
                        UOM = poItem.Unit?.TrimEnd(new char[0]),
                        UserID = _context.CurrentUserID,
                        CreateDate = DateTime.Now,
                        Phase = poItem.Phase?.TrimEnd(new char[0]),
                        CompanyID = poItem.VendorId,
                        VolumeEach = poItem.VolumeEach,
                        ExtPartNumTelerik = poItem.ExtendedPartNumber?.TrimEnd(new char[0]),
                        ExtendedDescriptionTelerik = poItem.ExtendedDescription?.TrimEnd(new char[0]),
                        AckID = poItem.AckId,
                        POItemID = poItem.ID
                    };

                    recordsToInsert.Add(rec);

                    insertedInThisRun += totalRequested;
                    totalRequested = 0;
                    remainingInstalledByPOItem[poItem.ID] = insertedInThisRun;
                }
            }

            // SaveChangesAsync still runs when nothing was added, committing any other changes
            // already pending on the shared context.
            if (recordsToInsert.Count > 0)
                _context.ImplementationParts.AddRange(recordsToInsert);

            await _context.SaveChangesAsync();
        }
    }
}
