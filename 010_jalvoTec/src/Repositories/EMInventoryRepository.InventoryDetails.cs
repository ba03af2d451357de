/*
 * Reads the reserved stock items of one warehouse from the database and shapes each one into an
 * EMInventoryDetail with part, vendor, cost, date and allocation fields. Names of the reserving
 * project, its end-user company, the reserving user and the linked quick quote are found by
 * lookups inside the same query. The list is then passed to ApplyExtendedStringsAsync before it is
 * returned.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    #region Inventory with detail BusinessObjects
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        /// <summary>
        /// Returns an empty list when no stock item in the warehouse passes the filter; the query
        /// runs in the database when ToListAsync is awaited.
        /// </summary>
        public async Task<List<EMInventoryDetail>> GetEMInventoryDetailsAsync(int warehouseId)
        {
            // An item qualifies only if it has a vendor, Reserved is exactly true (false and null
            // are both excluded) and ReservedBy is set. Project, service ticket, RMA,
            // company-warehouse and MarkForOrder must all be empty.
            var data = await (
                from i in _context.InventoryStockItems.AsNoTracking()
                where
                    i.InvWarehouseId == warehouseId
                    && i.Vendor != null
                    && i.Reserved == true
                    && i.ReservedBy != null
                    && i.ProjectId == null
                    && i.ServiceTicketId == null
                    && i.Rmaid == null
                    && i.WarehouseForCompanyId == null
                    && i.MarkForOrder == null
                select new EMInventoryDetail
                {
                    // Each lookup below uses FirstOrDefault, so a missing project, company, user
                    // or quick quote gives a default instead of an error. The TempQQID is cast to
                    // int? so that, for example, a ReserveForQuickQuote pointing at no TempQQ row
                    // yields a null QuickQuoteID rather than 0.
                    InventoryStockID = i.InventoryStockId,
                    FullPartNumber = i.MasterPart.MfgpartNum.Trim(),
                    ExtendedDescription = i.MasterPart.Description.Trim(),
                    InvWarehouseID = i.InvWarehouseId,
                    CreateDate = i.CreateDate,
                    PriceEachPaid = i.PriceEachPaid,
                    FreightCost = i.FreightCost,
                    TotalCost = i.TotalCost,
                    POID = i.Poid,
                    ProjectInstallationID = i.ProjectInstallationId,
                    Vendor = i.Vendor.CompanyName.Trim(),
                    Note = i.Note,
                    OrderedDate = i.OrderedDate,
                    ReceivedDate = i.ReceivedDate,
                    WarhousingCostPerMonth = i.WarhousingCostPerMonth,
                    WarehousingPricePerMonth = i.WarehousingPricePerMonth,
                    BinLocation = i.BinLocation,
                    Tag = i.Tag,
                    PhaseName = i.PhaseName,
                    SerialNumber = i.SerialNumber,
                    AllocatedToProject = i.AllocatedToProject,
                    AllocatedToServiceTicket = i.AllocatedToServiceTicket,
                    AllocatedToOrder = i.AllocatedToOrder,
                    AllocatedDate = i.AllocatedDate,
                    ReservedForProjectName = _context.Projects
                        .Where(p => p.ProjectId == i.ReservedForProject)
                        .Select(p => p.ProjectName.Trim())
                        .FirstOrDefault(),
                    ProjectEndUser = _context.Projects
                        .Join(_context.Companies,
                              p => p.CompanyId,
                              c => c.CompanyId,
                              (p, c) => new { p, c })
                        .Where(h => h.p.ProjectId == i.ReservedForProject)
                        .Select(h => h.c.CompanyName.Trim())
                        .FirstOrDefault(),
                    ReservedByUser = _context.Users
                        .Where(u => u.UserId == i.ReservedBy)
                        .Select(u => u.FullName.Trim())
                        .FirstOrDefault(),
                    ReservedDate = i.ReservedDate,
                    QuickQuoteID = _context.TempQQ
                        .Where(q => q.TempQQID == i.ReserveForQuickQuote)
                        .Select(q => (int?)q.TempQQID)
                        .FirstOrDefault(),
                    QuickQuoteCreateDate = _context.TempQQ
                        .Where(q => q.TempQQID == i.ReserveForQuickQuote)
                        .Select(q => q.CreateDate)
                        .FirstOrDefault()
                }
            ).ToListAsync();
            // Awaited on the materialized list, so callers receive that same list only after this
            // step has finished.
            await ApplyExtendedStringsAsync(data);
            return data;
        }
    }
    #endregion
}
