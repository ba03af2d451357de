/*
 * Builds two lookup lists from the database context. GetInventoryVariations finds free, received
 * stock rows for one part in one warehouse, adds the part's trimmed number and description and up
 * to five option codes per row, then merges rows that share a full part number and extended
 * description. GetTransferMoveJobs lists projects that are neither cancelled nor on hold and have
 * an incomplete order entry, as ID and display-name pairs. Both read without tracking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using System.Linq.Expressions;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        public async Task<List<EMInventoryVariation>> GetInventoryVariations(int partId, int warehouseId)
        {
            // Keeps only received stock with no project, service ticket, hold or company-warehouse
            // link, and fetches just the columns needed later.
            var stockItems = await _context.InventoryStockItems.AsNoTracking()
                .Where(i => i.PartId == partId
                            && i.InvWarehouseId == warehouseId
                            && i.AllocatedToProject == null
                            && i.ProjectId == null
                            && i.AllocatedToServiceTicket == null
                            && i.ReceivedDate != null
                            && i.OnHoldForProjectId == null
                            && i.OnHoldForCompanyId == null
                            && i.WarehouseForCompanyId == null)
                .Select(i => new { i.InventoryStockId, i.PartId, i.InvWarehouseId })
                .ToListAsync();

            // With no free stock, returns an empty list and skips the part and option queries.
            if (!stockItems.Any())
                return new List<EMInventoryVariation>();

            var stockIds = stockItems.Select(r => r.InventoryStockId).ToList();

            // When the part row is missing this is null, and part number and description fall back
            // to empty strings below.
            var partInfo = await _context.Parts.AsNoTracking()
                .Where(p => p.PartId == partId)
                .Select(p => new { MFGPartNum = p.MfgpartNum.Trim(), Description = p.Description.Trim() })
                .FirstOrDefaultAsync();

            // Ordering by Priority before grouping keeps each stock item's options in priority
            // order, so options with priorities 3, 1, 2 yield the priority 1 code as SifCode1.
            var sifRows = await _context.InventoryStockItemsSifOptions.AsNoTracking()
                .Where(o => stockIds.Contains(o.InventoryStockID))
                .OrderBy(o => o.Priority)
                .Select(o => new { o.InventoryStockID, OptionNumber = o.OptionNumber.Trim(), OptionDescription = o.OptionDescription.Trim() })
                .ToListAsync();

            var sifByStockId = sifRows
                .GroupBy(o => o.InventoryStockID)
                .ToDictionary(g => g.Key, g => g.ToList());

            // Rows sharing FullPartNumber and ExtendedDescription are merged, keeping the first in
            // stock query order.
            var variations = stockItems
                .Select(s =>
                {
                    // Stock with no options gets an empty list, giving SifCount 0 and empty codes;
                    // SifCount counts every option though only the first five codes are copied.
                    var sif = sifByStockId.GetValueOrDefault(s.InventoryStockId, new());
                    return new EMInventoryVariation
                    {
                        InventoryStockId = s.InventoryStockId,
                        PartId = s.PartId,
                        WarehouseId = s.InvWarehouseId,
                        StockNumber = EMInventoryVariation.BuildStockNumber(partId, s.InvWarehouseId),
                        PartNumber = partInfo?.MFGPartNum ?? string.Empty,
                        PartDescription = partInfo?.Description ?? string.Empty,
                        SifCount = sif.Count,
                        SifCode1 = sif.ElementAtOrDefault(0)?.OptionNumber ?? string.Empty,
                        SifCode2 = sif.ElementAtOrDefault(1)?.OptionNumber ?? string.Empty,
                        SifCode3 = sif.ElementAtOrDefault(2)?.OptionNumber ?? string.Empty,
                        SifCode4 = sif.ElementAtOrDefault(3)?.OptionNumber ?? string.Empty,
                        SifCode5 = sif.ElementAtOrDefault(4)?.OptionNumber ?? string.Empty,
                        SifOptions = sif.ElementAtOrDefault(0)?.OptionDescription ?? string.Empty,
                    };
                })
                .GroupBy(v => new { v.FullPartNumber, v.ExtendedDescription })
                .Select(g => g.First())
                .ToList();

            return variations;
        }

        public async Task<List<EMOrder>> GetTransferMoveJobs()
        {
            // Left unmaterialized so the Contains below becomes a subquery in the same database
            // call.
            var openOrderProjectIds = _context.ProjectOrderEntry.AsNoTracking()
                .Where(o => o.OrderComplete == 0)
                .Select(o => o.ProjectId);

            var jobs = await _context.Projects.AsNoTracking()
                .Where(p => p.Cancelled == 0 && p.OnHold == 0 && openOrderProjectIds.Contains(p.ProjectId))
                .OrderBy(p => p.ProjectId)
                .Select(p => new { p.ProjectId, p.JobNumber, p.ProjectName })
                .ToListAsync();

            // A null job number or name leaves that part of the "Job#: ... - ..." text empty.
            return jobs
                .Select(r => new EMOrder
                {
                    ID = r.ProjectId,
                    Name = $"Job#: {r.JobNumber?.Trim()} - {r.ProjectName?.Trim()}"
                })
                .ToList();
        }
    }
}
