/*
 * Loads undeleted, unsent, unrevised purchase orders on uncancelled projects from non-internal
 * vendors, filtered to the given vendors and corporate divisions, and maps them to business
 * objects. A single projected header query pulls each PO's fields together with its project,
 * division, vendor, ship-to and bill-to names. The project ids from those rows then drive a
 * salesperson query whose names are joined per project in memory. All queries run in sequence on
 * the shared _context without change tracking, and the output keeps the header query's order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories;

/// <summary>
/// EF Core repository for inventory-response-eligible vendor purchase orders.
/// </summary>
public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<BusinessObjects.EMVendorPurchaseOrder>
{
    /// <summary>
    /// Returns one business object per header row, ordered by AssignedPo; an empty vendor or
    /// division list matches nothing and yields an empty list.
    /// </summary>
    public async Task<List<BusinessObjects.EMVendorPurchaseOrder>> GetPendingForInventoryResponse(
        List<int> vendorIds, List<int> corpDivIds)
    {
        // Plain arrays let EF Core translate Contains into a set-membership filter in SQL.
        var vendors = vendorIds.ToArray();
        // Lifted to int? for comparison with the project's division id; a project whose division
        // id is null matches none of these values.
        var divisions = corpDivIds.Select(id => (int?)id).ToArray();

        // Step 1: Get eligible PO headers
        var headerRows = await _context.ProjectPurchaseOrders
            .AsNoTracking()
            .Where(p => p.Deleted == 0 && p.SentOfda == 0 && p.RevisedPo == null
                    && p.Project.Cancelled == 0 && p.Vendor.PosAreInternal == 0)
            .Where(p => vendors.Contains(p.VendorId)
                     && divisions.Contains(p.Project.CorporateDivisionId))
            .OrderBy(p => p.AssignedPo)
            .Select(p => new
            {
                p.Poid,
                p.AssignedPo,
                p.CreateDate,
                p.Total,
                p.ProcessDate,
                p.RequestedShipDate,
                p.ProjectId,
                p.VendorId,
                p.CompanyId,
                p.OkayToGo,
                ProjectName = p.Project.ProjectName,
                JobNumber = p.Project.JobNumber,
                ProjectManager = p.Project.ProjectManager,
                CorporateDivisionID = (int?)p.Project.CorporateDivisionId,
                CorporateDivisionName = p.Project.CorporateDivision.Name,
                EndUserID = p.Project.CompanyId,
                EndUserName = p.Project.Company.CompanyName,
                VendorName = p.Vendor.CompanyName,
                ShipToName = p.Company.CompanyName,
                BillToName = p.Order.Company.CompanyName,
            })
            .ToListAsync();

        // Step 2: Batch-check for missing manufacturer codes per PO
        var poIds = headerRows.Select(r => r.Poid).ToArray();
        // Several POs can share a project, so duplicates are removed before the salesperson
        // lookup.
        var projectIds = headerRows.Select(r => r.ProjectId).Distinct().ToArray();

        var missingByPO = await _context.ProjectPurchaseOrderItems
            .AsNoTracking()
            .Where(i => poIds.Contains(i.Poid))
            .Where(IsSentItem)
            .Where(i => i.Mfgcode == null || i.Mfgcode.Trim() == "")
            .GroupBy(i => i.Poid)
            .Select(g => new { Poid = g.Key, Count = g.Count() })
            .ToListAsync();

        var missingDict = missingByPO.ToDictionary(x => x.Poid, x => x.Count);

        // Step 3: Batch-load salesperson names by project
        var salespeople = await _context.ProjectSalesPeople
            .AsNoTracking()
            .Where(s => projectIds.Contains(s.ProjectId))
            .OrderBy(s => s.ProjectSalespersonId)
            .Select(s => new { s.ProjectId, s.Salesperson })
            .ToListAsync();

        // Names keep ProjectSalespersonId order, are trimmed, and null or empty entries are
        // dropped, e.g. " Ann ", null, "Bob" becomes "Ann, Bob"; projects without salespeople get
        // "" below.
        var salespeopleByProject = salespeople
            .GroupBy(s => s.ProjectId)
            .ToDictionary(
                g => g.Key,
                g => string.Join(", ", g.Select(s => s.Salesperson?.Trim()).Where(n => !string.IsNullOrEmpty(n))));

        // Step 4: Build domain POs in memory
        var result = headerRows.Select(row => new BusinessObjects.EMVendorPurchaseOrder
        {
            Id = row.Poid,
            Number = row.AssignedPo,
            Date = row.CreateDate,
            Amount = row.Total,
            ProcessDate = row.ProcessDate,
            DesiredShipDate = row.RequestedShipDate,
            ProjectID = row.ProjectId,
            ProjectName = row.ProjectName,
            JobNumber = row.JobNumber,
            Salespeople = salespeopleByProject.TryGetValue(row.ProjectId, out var sp) ? sp : "",
            ProjectManager = row.ProjectManager,
            CorporateDivisionID = row.CorporateDivisionID,
            CorporateDivisionName = row.CorporateDivisionName,
            EndUserID = row.EndUserID,
            EndUserName = row.EndUserName,
            VendorName = row.VendorName,
            ShipToName = row.ShipToName,
            BillToName = row.BillToName,
            OkayToGo = row.OkayToGo,
        }).ToList();

        // The list is built from headerRows, so it has the same count and order.
        return result;
    }
}
