/*
 * Lists a warehouse's free stock items as EMInventoryDetail rows. It returns either received and
 * available stock or stock still on order under a purchase order. GetEMInventoryItemsAsync builds
 * one untracked EF Core query, where a fixed filter drops items tied to a project, ticket, RMA,
 * company, hold, reservation or order mark, and the onOrderOnly flag then picks the receipt state.
 * The projection reads part, vendor and cost fields and looks up project, order, end-user company
 * and installation schedule values by key inside the same query. The materialized list passes
 * through ApplyExtendedStringsAsync before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        /// <summary>
        /// Returns an empty list when no row passes the filters. Each lookup field uses
        /// FirstOrDefault, so an item with no matching project, order or schedule row still
        /// appears, with null names and the type's default for ScheduledInstall. If several
        /// schedule rows share one installation id, ScheduledInstall and InstallationType each take
        /// whichever row the database returns first, since no ordering is given, so the two may
        /// come from different rows. AsNoTracking keeps these rows out of the context's change
        /// tracker.
        /// </summary>
        public async Task<List<EMInventoryDetail>> GetEMInventoryItemsAsync(int warehouseId, bool onOrderOnly = false)
        {
            // Only stock with a vendor that is not allocated, reserved, held or marked elsewhere.
            IQueryable<InventoryStockItems> baseQuery = _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.InvWarehouseId == warehouseId
                            && i.Vendor != null
                            && i.ProjectId == null
                            && i.ServiceTicketId == null
                            && i.Rmaid == null
                            && i.WarehouseForCompanyId == null
                            && i.MarkForOrder == null
                            && i.ReserveForQuickQuote == null
                            && i.AllocatedToProject == null
                            && i.AllocatedToServiceTicket == null
                            && i.ReservedForProject == null
                            && i.ReservedForTicket == null
                            && i.OnHoldForCompanyId == null
                            && i.OnHoldForProjectId == null);

            // Exactly one branch applies. With onOrderOnly true, an item with ReceivedDate null
            // and Poid 42 is kept, and it drops out once a receipt date is set. With false, only
            // received items whose Available is true are kept. An item with neither a receipt date
            // nor a PO id fails both branches and is never listed.
            baseQuery = onOrderOnly
                ? baseQuery.Where(i => i.ReceivedDate == null && i.Poid != null)
                : baseQuery.Where(i => i.ReceivedDate != null
                                       && i.Available == true);

            // Extended navigation fields (AllocatedToProjectName, etc.) are fetched here as SQL subqueries.
            var result = await baseQuery
                .Select(i => new EMInventoryDetail
                {
                    InventoryStockID = i.InventoryStockId,
                    FullPartNumber = i.MasterPart.MfgpartNum.Trim(),
                    ExtendedDescription = i.MasterPart.Description.Trim(),
                    ProjectID = i.ProjectId,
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
                    AllocatedToOrder = i.AllocatedToOrder,
                    AllocatedDate = i.AllocatedDate,

                    // Navigation property filtered by a scalar FK — EF Core generates a scalar subquery.
                    AllocatedToProjectName = _context.Projects
                        .Where(p => p.ProjectId == i.AllocatedToProject)
                        .Select(p => p.ProjectName.Trim())
                        .FirstOrDefault(),

                    AllocatedToOrderName = _context.ProjectOrderEntry
                        .Where(o => o.ProjectOrderId == i.AllocatedToOrder)
                        .Select(o => o.Name.Trim())
                        .FirstOrDefault(),

                    // Projects joined to Companies on the project's CompanyId.
                    ProjectEndUser = _context.Projects
                        .Join(_context.Companies,
                              p => p.CompanyId,
                              c => c.CompanyId,
                              (p, c) => new { p, c })
                        .Where(pc => pc.p.ProjectId == i.AllocatedToProject)
                        .Select(pc => pc.c.CompanyName.Trim())
                        .FirstOrDefault(),

                    ScheduledInstall = _context.ProjectInstallationSchedule
                        .Where(s => s.ProjectInstallationId == i.ProjectInstallationId)
                        .Select(s => s.AuditDateStart)
                        .FirstOrDefault(),

                    InstallationType = _context.ProjectInstallationSchedule
                        .Where(s => s.ProjectInstallationId == i.ProjectInstallationId)
                        .Select(s => s.InstallationType.Trim())
                        .FirstOrDefault(),
                })
                .ToListAsync();

            List<EMInventoryDetail> detail = result;

            // The list passed in is the same instance that is returned, so whatever this call does
            // to these objects is what callers get. It is awaited so that it completes before the
            // list goes back to the caller.
            await ApplyExtendedStringsAsync(detail);

            return detail;
        }
    }
}
