/*
 * Loads read-only inventory views for parts, each built from the stock rows of a part in a
 * warehouse. Every method first queries the stock rows with change tracking off. It then runs one
 * batched query per related table (part text, option rows, vendor and company names, a small
 * picture), keyed by IDs gathered from those rows. The results are joined in memory through
 * dictionaries. The methods share only the `_context` field and need no particular call order.
 * Option rows are sorted by priority, so the first option listed for a stock row supplies its
 * option number and description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        /// <summary>
        /// Builds an entry for every matching stock row but returns only the first, or null when
        /// there are none. A null warehouseId does not drop the warehouse filter. It is still
        /// passed into the comparison, unlike the null warehouseID in GetInventoryTotalsAsync.
        /// </summary>
        public async Task<EMInvMinMaxInfo?> GetMinMaxInfoAsync(int partId, int? warehouseId)
        {
            var stocks = await _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.PartId == partId && i.InvWarehouseId == warehouseId)
                .ToListAsync();

            // Returning here skips the follow-on queries, so callers get null rather than an entry
            // filled with defaults.
            if (!stocks.Any()) return null;

            // These IDs drive the single IN-style option query below, instead of one query per
            // stock row.
            var stockIds = stocks.Select(i => i.InventoryStockId).ToList();

            // All stock rows share partId, so the part text is read once. If no part row exists,
            // part is null and the text fields fall back to "".
            var part = await _context.Parts
                .AsNoTracking()
                .Where(p => p.PartId == partId)
                .Select(p => new { MfgpartNum = p.MfgpartNum.Trim(), Description = p.Description.Trim() })
                .FirstOrDefaultAsync();

            // Ordering happens in SQL, before grouping, so that the order within each group later
            // follows priority.
            var sifs = await _context.InventoryStockItemsSifOptions
                .AsNoTracking()
                .Where(o => stockIds.Contains(o.InventoryStockID))
                .OrderBy(o => (short?)o.Priority)
                .Select(o => new
                {
                    o.InventoryStockID,
                    OptionNumber = o.OptionNumber.Trim(),
                    OptionDescription = o.OptionDescription.Trim()
                })
                .ToListAsync();

            // In-memory GroupBy keeps source order inside each group. For stock 7 with options of
            // priority 2 and 1, the list is [priority 1, priority 2], so index 0 is the priority 1
            // option.
            var sifByStockId = sifs
                .GroupBy(o => o.InventoryStockID)
                .ToDictionary(g => g.Key, g => g.ToList());

            // Distinct keeps repeated vendors to one ID in the query. An empty list still runs the
            // query, which then returns an empty dictionary.
            var vendorIds = stocks.Where(i => i.VendorId.HasValue).Select(i => i.VendorId!.Value).Distinct().ToList();
            var vendors = await _context.Companies
                .AsNoTracking()
                .Where(c => vendorIds.Contains(c.CompanyId))
                .ToDictionaryAsync(c => c.CompanyId, c => c.CompanyName.Trim());

            var warehouseForIds = stocks.Where(i => i.WarehouseForCompanyId.HasValue).Select(i => i.WarehouseForCompanyId!.Value).Distinct().ToList();
            // The empty check skips the database round trip when no stock row names a
            // warehouse-for company.
            var warehouseForCompanies = warehouseForIds.Any()
                ? await _context.Companies
                    .AsNoTracking()
                    .Where(c => warehouseForIds.Contains(c.CompanyId))
                    .ToDictionaryAsync(c => c.CompanyId, c => c.CompanyName.Trim())
                : new Dictionary<int, string>();

            // The picture is per part, not per stock row. With no ordering, which non-null picture
            // comes first is not fixed.
            var basePicture = await _context.PartPictures
                .AsNoTracking()
                .Where(pp => pp.PartID == partId && pp.PartPictureSmall != null)
                .Select(pp => pp.PartPictureSmall)
                .FirstOrDefaultAsync();

            // Lookups that miss fall back to "" or 0, while the option fields fall back to null.
            // Nullable flags are true only when the stored value is exactly true, so null counts
            // as false.
            return stocks.Select(i => new EMInvMinMaxInfo
            {
                InventoryStockId = i.InventoryStockId,
                PartId = i.PartId,
                Mfgpartmun = part?.MfgpartNum ?? "",
                PartDescription = part?.Description ?? "",
                OptionNum = sifByStockId.TryGetValue(i.InventoryStockId, out var sif1) && sif1.Count > 0
                    ? sif1[0].OptionNumber : null,
                OptionDesc = sifByStockId.TryGetValue(i.InventoryStockId, out var sif2) && sif2.Count > 0
                    ? sif2[0].OptionDescription : null,
                VendorId = i.VendorId ?? 0,
                VendorName = i.VendorId.HasValue && vendors.TryGetValue(i.VendorId.Value, out var vn) ? vn : "",
                WarehouseFor = i.WarehouseForCompanyId.HasValue &&
                    warehouseForCompanies.TryGetValue(i.WarehouseForCompanyId.Value, out var wfc) ? wfc : "",
                QuantityMin = i.QuantityMin ?? 0,
                QuantityMaximum = i.QuantityMaximum ?? 0,
                InventoryIndicator = i.InventoryIndicator ?? "",
                VendorPartId = i.VendorPartId ?? 0,
                MinorCategoryId = i.MinorCategoryId ?? 0,
                IsConsignment = i.IsConsignment == true,
                UseBom = i.UseBom == true,
                Stockable = i.Stockable == true,
                PreferredVendorCompanyId = i.PreferredVendorCompanyId ?? 0,
                BasePicture = basePicture
            }).FirstOrDefault();
        }

        /// <summary>
        /// Uses the same lookups as GetMinMaxInfoAsync but keeps one history entry per stock row.
        /// It returns an empty list, not null, when nothing matches.
        /// </summary>
        public async Task<List<EMInventoryItemHistory>> GetItemHistoryAsync(int partId, int warehouseId)
        {
            var stocks = await _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.PartId == partId && i.InvWarehouseId == warehouseId)
                .ToListAsync();

            if (!stocks.Any()) return new List<EMInventoryItemHistory>();

            var stockIds = stocks.Select(i => i.InventoryStockId).ToList();

            var part = await _context.Parts
                .AsNoTracking()
                .Where(p => p.PartId == partId)
                .Select(p => new { MfgpartNum = p.MfgpartNum.Trim(), Description = p.Description.Trim() })
                .FirstOrDefaultAsync();

            var sifs = await _context.InventoryStockItemsSifOptions
                .AsNoTracking()
                .Where(o => stockIds.Contains(o.InventoryStockID))
                .OrderBy(o => (short?)o.Priority)
                .Select(o => new
                {
                    o.InventoryStockID,
                    OptionNumber = o.OptionNumber.Trim(),
                    OptionDescription = o.OptionDescription.Trim()
                })
                .ToListAsync();

            var sifByStockId = sifs
                .GroupBy(o => o.InventoryStockID)
                .ToDictionary(g => g.Key, g => g.ToList());

            // Fetch vendors for all stock items upfront to avoid N+1
            var vendorIds = stocks.Where(i => i.VendorId.HasValue).Select(i => i.VendorId!.Value).Distinct().ToList();
            // The dictionary is keyed by CompanyId, so each stock row finds its vendor name in
            // constant time when the entries are built.
            var vendors = await _context.Companies
                .AsNoTracking()
                .Where(c => vendorIds.Contains(c.CompanyId))
                .ToDictionaryAsync(c => c.CompanyId, c => c.CompanyName.Trim());

            var warehouseForIds = stocks.Where(i => i.WarehouseForCompanyId.HasValue).Select(i => i.WarehouseForCompanyId!.Value).Distinct().ToList();
            // As in GetMinMaxInfoAsync, the company query runs only when at least one stock row
            // names a warehouse-for company.
            var warehouseForCompanies = warehouseForIds.Any()
                ? await _context.Companies
                    .AsNoTracking()
                    .Where(c => warehouseForIds.Contains(c.CompanyId))
                    .ToDictionaryAsync(c => c.CompanyId, c => c.CompanyName.Trim())
                : new Dictionary<int, string>();

            var basePicture = await _context.PartPictures
                .AsNoTracking()
                .Where(pp => pp.PartID == partId && pp.PartPictureSmall != null)
                .Select(pp => pp.PartPictureSmall)
                .FirstOrDefaultAsync();

            // The vendor name is stored as SourceName here. Both option lookups repeat the
            // TryGetValue because each needs its own out variable.
            return stocks.Select(i => new EMInventoryItemHistory
            {
                InventoryStockId = i.InventoryStockId,
                Mfgpartmun = part?.MfgpartNum ?? "",
                PartDescription = part?.Description ?? "",
                OptionNum = sifByStockId.TryGetValue(i.InventoryStockId, out var sif) && sif.Count > 0
                    ? sif[0].OptionNumber : null,
                OptionDesc = sifByStockId.TryGetValue(i.InventoryStockId, out var sif2) && sif2.Count > 0
                    ? sif2[0].OptionDescription : null,
                QuantityMin = i.QuantityMin ?? 0,
                QuantityMax = i.QuantityMaximum ?? 0,
                SourceName = i.VendorId.HasValue && vendors.TryGetValue(i.VendorId.Value, out var vn) ? vn : "",
                WarehouseForName = i.WarehouseForCompanyId.HasValue && warehouseForCompanies.TryGetValue(i.WarehouseForCompanyId.Value, out var wfc) ? wfc : "",
                PreferredVendorCompanyId = i.PreferredVendorCompanyId ?? 0,
                BasePicture = basePicture
            }).ToList();
        }

        /// <summary>
        /// Returns one row per stock row joined to its part across all warehouses, or across one
        /// warehouse when warehouseID is given.
        /// </summary>
        public async Task<List<EMInventoryItemTotal>> GetInventoryTotalsAsync(int? warehouseID = null)
        {
            // This is an inner join, so stock rows whose PartId has no matching part row are left
            // out of the totals.
            var query = _context.InventoryStockItems
                .AsNoTracking()
                .Join(_context.Parts.AsNoTracking(), i => i.PartId, p => p.PartId, (i, p) => new { i, p });

            // The query is not run yet, so this filter becomes part of the SQL instead of being
            // applied after loading.
            if (warehouseID.HasValue)
                query = query.Where(x => x.i.InvWarehouseId == warehouseID.Value);

            // The projection fetches only the columns copied below, with the part number trimmed
            // in the query.
            var candidateRows = await query
                .Select(x => new
                {
                    x.i.PartId,
                    x.i.InventoryStockId,
                    PartNumber = x.p.PartNumber!.Trim(),
                    x.p.Instockqty,
                    x.p.Ordinqty,
                    x.p.DateAvailable,
                    x.p.DateDropDead,
                    x.p.Classification,
                    x.p.SystemPartNumber,
                    x.p.Rtvemailed,
                    x.p.WarrantyPeriod,
                    x.p.PackageId,
                    x.p.NopackageId,
                    x.p.BufferId,
                    x.p.QtyId,
                    x.i.QuantityQe,
                    x.i.QuantityRc,
                    x.i.QuantityCm,
                    x.i.QuantityBo,
                    x.i.QuantityAm,
                    x.i.QuantityNi,
                    x.i.QuantityRt,
                    x.i.IsConsignment,
                    x.i.UseBom,
                    x.i.PreferredVendorCompanyId
                })
                .ToListAsync();

            // PartId and BasePartId get the same value. PreferredSource receives the nullable
            // vendor ID unchanged, whereas the other methods default it to 0.
            return candidateRows.Select(r => new EMInventoryItemTotal
            {
                PartId = r.PartId,
                BasePartId = r.PartId,
                InventoryStockId = r.InventoryStockId,
                PartNumber = r.PartNumber,
                Nqty = r.Instockqty,
                Oqty = r.Ordinqty,
                DateAvailable = r.DateAvailable,
                DateDropDead = r.DateDropDead,
                Classification = r.Classification,
                SysPartNumber = r.SystemPartNumber,
                Rtvemailed = r.Rtvemailed,
                WarrantyPeriod = r.WarrantyPeriod,
                PackageId = r.PackageId,
                NopackageId = r.NopackageId,
                BufferID = r.BufferId,
                Qtyid = r.QtyId,
                Qqe = r.QuantityQe,
                Qrc = r.QuantityRc,
                Qcm = r.QuantityCm,
                Qbo = r.QuantityBo,
                Qam = r.QuantityAm,
                Qni = r.QuantityNi,
                Qrtv = r.QuantityRt,
                IsConsignment = r.IsConsignment == true,
                UseBom = r.UseBom == true,
                PreferredSource = r.PreferredVendorCompanyId
            }).ToList();
        }

        /// <summary>
        /// Finds stock rows stored under the base part ID or under the two derived IDs, and marks
        /// the one under the base ID as selected.
        /// </summary>
        public async Task<List<EMInventoryVariation>> GetVariationsAsync(int partId, int warehouseId)
        {
            // For partId 12 and warehouseId 3, the candidates are 12, 12003 and 12000. A partId
            // above 2,147,483 pushes the product past the int range, and in the default unchecked
            // context it wraps.
            var candidates = new[] { partId, partId * 1000 + warehouseId, partId * 1000 };

            var stocks = await _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.InvWarehouseId == warehouseId && candidates.Contains(i.PartId))
                .Select(i => new { i.InventoryStockId, i.PartId, i.VendorId })
                .ToListAsync();

            // When no candidate matches, the method returns an empty list and skips the remaining
            // queries.
            if (!stocks.Any()) return new List<EMInventoryVariation>();

            var stockIds = stocks.Select(s => s.InventoryStockId).ToList();

            var sifs = await _context.InventoryStockItemsSifOptions
                .AsNoTracking()
                .Where(o => stockIds.Contains(o.InventoryStockID))
                .OrderBy(o => (short?)o.Priority)
                .Select(o => new
                {
                    o.InventoryStockID,
                    OptionNumber = o.OptionNumber.Trim(),
                    OptionDescription = o.OptionDescription.Trim()
                })
                .ToListAsync();

            var sifByStockId = sifs
                .GroupBy(o => o.InventoryStockID)
                .ToDictionary(g => g.Key, g => g.ToList());

            // Vendor names are read once for all variations, so a vendor shared by several rows is
            // looked up only once.
            var vendorIds = stocks.Where(s => s.VendorId.HasValue).Select(s => s.VendorId!.Value).Distinct().ToList();
            var vendors = await _context.Companies
                .AsNoTracking()
                .Where(c => vendorIds.Contains(c.CompanyId))
                .ToDictionaryAsync(c => c.CompanyId, c => c.CompanyName.Trim());

            // Part text comes from the base partId and is copied onto every variation, including
            // rows stored under a derived ID.
            var part = await _context.Parts
                .AsNoTracking()
                .Where(p => p.PartId == partId)
                .Select(p => new { MfgpartNum = p.MfgpartNum.Trim(), Description = p.Description.Trim() })
                .FirstOrDefaultAsync();

            // Option fields fall back to "" here, not null as in the other methods.
            var variations = stocks.Select(s => new EMInventoryVariation
            {
                PartId = s.PartId,
                InventoryStockId = s.InventoryStockId,
                MfgPartNumber = part?.MfgpartNum ?? "",
                Description = part?.Description ?? "",
                OptionNumber = sifByStockId.TryGetValue(s.InventoryStockId, out var sif) && sif.Count > 0
                    ? sif[0].OptionNumber : "",
                OptionDescription = sifByStockId.TryGetValue(s.InventoryStockId, out var sif2) && sif2.Count > 0
                    ? sif2[0].OptionDescription : "",
                VendorId = s.VendorId ?? 0,
                VendorName = s.VendorId.HasValue && vendors.TryGetValue(s.VendorId.Value, out var vn) ? vn : ""
            }).ToList();

            // Set IsSelected on the matching entry
            var selectedStockId = stocks.FirstOrDefault(s => s.PartId == partId)?.InventoryStockId;
            // Only the first row stored under the exact partId is marked, in the order the query
            // returned the rows. If only derived IDs matched, selectedStockId is null and no entry
            // is selected.
            foreach (var v in variations)
                v.IsSelected = v.InventoryStockId == selectedStockId;

            return variations;
        }
    }
}
