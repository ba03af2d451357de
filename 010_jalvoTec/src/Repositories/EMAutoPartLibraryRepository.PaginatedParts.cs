/*
 * Builds EMAutoPart objects from a caller-supplied query of auto parts. Each part gets its master
 * part and its template, manufacturer-code, product-type and category keys. The main join runs
 * first. Five more queries load the related rows, each filtered by the same auto-part ID subquery.
 * Their rows are attached through a dictionary keyed by auto-part ID, and the result is sorted by
 * master part number, then ID.
 */
using jalvoTec.BusinessObjects;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMAutoPartLibraryRepository
    {
        /// <summary>
        /// The caller's query is reused six times: once in the join and once as an ID subquery in
        /// each related-row query, so it must be translatable by Entity Framework.
        /// </summary>
        public async Task<List<EMAutoPart>> GetEMAutoPartsPaginatedAsync(IQueryable<AutoParts> autoParts)
        {
            // Join each auto part to its master part, if any
            var query = autoParts.AsNoTracking()
                .GroupJoin(_context.Parts,
                    a => a.PartId,
                    p => p.PartId,
                    (a, masterParts) => new { a, masterParts })
                .SelectMany(
                    x => x.masterParts.DefaultIfEmpty(),
                    (x, p) => new
                    {
                        AutoPart = x.a,
                        MasterPart = p == null ? null : new EMMasterPart
                        {
                            ID = p.PartId,
                            PartNumber = p.PartNumber,
                            Description = p.Description,
                            Cost = p.Cost ?? 0,
                            List = p.List,
                            SellPrice = p.CustomerPrice,
                            UseSetPrice = p.UseSetPrice == 1
                        }
                    });

            // The GroupJoin plus DefaultIfEmpty acts as a left join. Parts without a master part
            // still yield one row, with MasterPart null.
            var rows = await query.ToListAsync();

            // Load related collections in separate queries for each subset
            var autoPartStubs = autoParts.Select(a => a.AutoPartId);
            // autoPartStubs stays an unexecuted IQueryable, so each Contains becomes a SQL
            // subquery rather than an in-memory list of IDs.
            var templateAssoc = await _context.AutoPartTemplateParts.AsNoTracking()
                .Where(l => autoPartStubs.Contains(l.AutoPartID))
                .Select(l => new { l.AutoPartID, l.AutoPartTemplateID })
                .ToListAsync();
            // Only codes flagged for calculation and holding a code ID are loaded. The non-null
            // filter is what lets MFGCodeId.Value be read safely.
            var mfgCodes = await _context.AutoPartMFGCodes.AsNoTracking()
                .Where(m => autoPartStubs.Contains(m.AutoPartId) && m.UseForCalculation == 1 && m.MFGCodeId != null)
                .Select(m => new { m.AutoPartId, MFGCodeId = m.MFGCodeId.Value })
                .ToListAsync();
            // A missing division on a product type is stored as 0. The two category queries below
            // keep CorporateDivisionID as it comes.
            var productTypes = await _context.AutoPartProductTypes.AsNoTracking()
                .Where(t => autoPartStubs.Contains(t.AutoPartId) && t.UseForCalculation == 1)
                .Select(t => new { t.AutoPartId, PartProductTypeId = t.DropDownListItemId, DivisionID = t.CorporateDivisionId ?? 0 })
                .ToListAsync();
            var prodCategories = await _context.AutoPartProductCategories.AsNoTracking()
                .Where(c => autoPartStubs.Contains(c.AutoPartID))
                .Select(c => new { c.AutoPartID, c.DropDownListItemID, c.CorporateDivisionID })
                .ToListAsync();
            var partCategories = await _context.AutoPartPartsCategories.AsNoTracking()
                .Where(c => autoPartStubs.Contains(c.AutoPartID))
                .Select(c => new { c.AutoPartID, c.DropDownListItemID, c.CorporateDivisionID })
                .ToListAsync();

            // Compose dictionary of EMAutoPart by ID for easy association
            var dict = new Dictionary<int, EMAutoPart>();
            foreach (var x in rows)
            {
                var autoPart = EMAutoPart.ConvertBaseProperties(x.AutoPart);
                // Without a master part, a stub holding only the part ID is used. This keeps
                // MasterPart non-null for the trimming and the final sort.
                autoPart.MasterPart = x.MasterPart ?? new EMMasterPart { ID = x.AutoPart.PartId };
                // Trimming happens in memory after materialization, and a null part number stays
                // null.
                autoPart.MasterPart.PartNumber = autoPart.MasterPart.PartNumber?.Trim();
                autoPart.MasterPart.Description = autoPart.MasterPart.Description?.Trim();
                // The indexer overwrites, so if the join returns several rows for one auto-part
                // ID, the last one is kept.
                dict[autoPart.ID] = autoPart;
            }

            // Associate template assocs
            foreach (var assoc in templateAssoc)
            {
                // Association rows whose auto-part ID is not in the dictionary are skipped.
                if (dict.TryGetValue(assoc.AutoPartID, out var autoPart))
                    autoPart.TemplateIDs.Add(assoc.AutoPartTemplateID);
            }
            foreach (var mfg in mfgCodes)
            {
                if (dict.TryGetValue(mfg.AutoPartId, out var autoPart))
                    autoPart.CATCodeIDs.Add(mfg.MFGCodeId);
            }
            foreach (var t in productTypes)
            {
                if (dict.TryGetValue(t.AutoPartId, out var autoPart))
                    autoPart.ProductTypeKeys.Add((t.PartProductTypeId, t.DivisionID));
            }
            foreach (var pc in prodCategories)
            {
                if (dict.TryGetValue(pc.AutoPartID, out var autoPart))
                    autoPart.ProductCategoryKeys.Add((pc.DropDownListItemID, pc.CorporateDivisionID));
            }
            foreach (var pc in partCategories)
            {
                if (dict.TryGetValue(pc.AutoPartID, out var autoPart))
                    autoPart.PartsCategoryKeys.Add((pc.DropDownListItemID, pc.CorporateDivisionID));
            }

            // The default string comparer sorts null part numbers first. Ties fall back to
            // auto-part ID, so the order is repeatable.
            var allAutoParts = dict.Values.OrderBy(p => p.MasterPart.PartNumber).ThenBy(p => p.ID).ToList();

            return allAutoParts;
        }
    }
}
