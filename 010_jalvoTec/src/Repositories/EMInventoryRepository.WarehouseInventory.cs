/*
 * Builds the inventory detail list for one warehouse, keeping only stock rows that have a vendor,
 * are not available, reserved or allocated, have no warehouse-for company, and are not on a
 * purchase order still awaiting receipt. Each row is projected into a detail object whose project,
 * order, end-user and installation fields come from correlated lookups in the same query. The
 * materialized list is then handed to ApplyExtendedStringsAsync before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        public async Task<List<EMInventoryDetail>> GetEMInventory(int warehouseId)
        {
            // The last filter drops only rows with a Poid but no ReceivedDate. For example, Poid 5
            // with no ReceivedDate is excluded, while no Poid and no ReceivedDate is kept.
            // AsNoTracking means the returned entities are not change-tracked by the context. Each
            // lookup inside the projection uses FirstOrDefault, so a missing match yields null or
            // the default value. A null ProjectId, for instance, leaves the project, order and
            // end-user names empty. When several schedule rows share an installation id, no
            // ordering is applied, so which row's date and type is used is not fixed.
            var list = await _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.InvWarehouseId == warehouseId
                            && i.Vendor != null
                            && !i.Available
                            && !i.Reserved
                            && !i.Allocated
                            && i.WarehouseForCompanyId == null
                            && !(i.ReceivedDate == null && i.Poid != null))
                .Select(i => new EMInventoryDetail
                {
                    InventoryStockID = i.InventoryStockId,
                    FullPartNumber = i.MasterPart.MfgpartNum.Trim(),
                    ExtendedDescription = i.MasterPart.Description.Trim(),
                    Type = i.Type,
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
                    AllocatedDate = i.AllocatedDate,
                    AllocatedToProjectName = _context.Projects.Where(p => p.ProjectId == i.ProjectId).Select(p => p.ProjectName.Trim()).FirstOrDefault(),
                    AllocatedToOrderName = _context.ProjectOrderEntry.Where(o => o.ProjectOrderId == i.ProjectOrderId).Select(o => o.Name.Trim()).FirstOrDefault(),
                    ProjectEndUser = (from p in _context.Projects
                                      join c in _context.Companies on p.CompanyId equals c.CompanyId
                                      where p.ProjectId == i.ProjectId
                                      select c.CompanyName.Trim()).FirstOrDefault(),
                    ScheduledInstall = _context.ProjectInstallationSchedule
                        .Where(s => s.ProjectInstallationId == i.ProjectInstallationId)
                        .Select(s => s.AuditDateStart)
                        .FirstOrDefault(),
                    InstallationType = _context.ProjectInstallationSchedule
                        .Where(s => s.ProjectInstallationId == i.ProjectInstallationId)
                        .Select(s => s.InstallationType.Trim())
                        .FirstOrDefault(),
                    ProjectID = i.ProjectId,
                    ServiceTicketID = i.ServiceTicketId,
                    ProjectOrderID = i.ProjectOrderId,
                    WarehousedFor = _context.Companies
                        .Where(c => c.CompanyId == i.WarehouseForCompanyId)
                        .Select(c => c.CompanyName.Trim())
                        .FirstOrDefault(),
                })
                .ToListAsync();

            // Runs only after ToListAsync has materialized the rows, so it works on in-memory
            // detail objects rather than on the query.
            await ApplyExtendedStringsAsync(list);
            return list;
        }
    }
}
