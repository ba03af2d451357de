/*
 * Lists inventory stock rows of a part, as EMInventoryDetail rows, that are either free to
 * allocate or already allocated to a project. Both public methods only build a filter on
 * InventoryStockItems. They hand the unexecuted query to StockForAllocation, which orders,
 * projects and runs it, so filtering and the project-name lookup run as one SQL query.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository
    {
        /// <summary>
        /// A part's received stock that is free to allocate, under the same rules as
        /// GetAvailableInventoryDetailsAsync. With likeParts, the stock of the other parts of the same
        /// manufacturer part number takes the part's place.
        /// </summary>
        public async Task<List<EMInventoryDetail>> GetAvailableStockForPartAsync(int partId, bool likeParts)
        {
            // Reads the part's manufacturer part number first, so the like-parts filter can
            // compare other stock against it.
            string mfgPartNum = await _context.Parts.Where(p => p.PartId == partId).Select(p => p.MfgpartNum).FirstOrDefaultAsync();
            // With likeParts true, this keeps stock of other parts that share the number and
            // excludes the part itself; with false, it keeps only the part. The second filter
            // requires received, available stock that is not issued or removed, held, reserved or
            // allocated, and not tied to an RMA or a project order.
            var stock = _context.InventoryStockItems.AsNoTracking()
                .Where(i => likeParts ? i.PartId != partId && i.MasterPart.MfgpartNum == mfgPartNum : i.PartId == partId)
                .Where(i => i.Available == true && i.Issued == false && i.Removed == false && i.ReceivedDate != null
                         && i.OnHoldForProjectId == null && i.AllocatedToOrder == null
                         && i.ReservedForProject == null && i.AllocatedToProject == null
                         && i.ReservedForTicket == null && i.AllocatedToServiceTicket == null
                         && i.ReserveForQuickQuote == null
                         && i.OnHoldForCompanyId == null && i.WarehouseForCompanyId == null
                         && i.OnHoldForWarehouseTransfer == null
                         && i.OnHoldForRepairOrder == null && i.Rmaid == null && i.ProjectOrderId == null);
            return await StockForAllocation(stock);
        }

        /// <summary>A part's stock that is allocated to a project and not yet issued.</summary>
        public async Task<List<EMInventoryDetail>> GetAllocatedStockForPartAsync(int partId)
        {
            // Unlike the available list, this does not check Available or ReceivedDate; only
            // project allocation and the issued and removed states decide.
            return await StockForAllocation(_context.InventoryStockItems.AsNoTracking()
                .Where(i => i.PartId == partId && i.AllocatedToProject != null && i.Issued == false && i.Removed == false));
        }

        /// <summary>
        /// Runs the given filter in ascending InventoryStockId order. AllocatedToProjectName is
        /// looked up per row and stays null when the stock has no project or the project row is
        /// missing.
        /// </summary>
        private async Task<List<EMInventoryDetail>> StockForAllocation(IQueryable<InventoryStockItems> stock)
        {
            return await stock
                .OrderBy(i => i.InventoryStockId)
                .Select(i => new EMInventoryDetail
                {
                    InventoryStockId = i.InventoryStockId,
                    PartId = i.PartId,
                    PartNum = i.MasterPart.MfgpartNum,
                    Description = i.MasterPart.Description,
                    InvWarehouseId = i.InvWarehouseId,
                    BinLocation = i.BinLocation,
                    ReceivedDate = i.ReceivedDate,
                    PriceEachPaid = i.PriceEachPaid,
                    AllocatedToProject = i.AllocatedToProject,
                    AllocatedToOrder = i.AllocatedToOrder,
                    AllocatedDate = i.AllocatedDate,
                    AllocatedToProjectName = _context.Projects.Where(p => p.ProjectId == i.AllocatedToProject).Select(p => p.ProjectName).FirstOrDefault(),
                })
                .ToListAsync();
        }
    }
}
