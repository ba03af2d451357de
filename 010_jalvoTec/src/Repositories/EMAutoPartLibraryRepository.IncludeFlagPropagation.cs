/*
 * Applies include or exclude flags for one item, such as a manufacturer code or a drop-down list
 * entry, to a set of auto parts and to every part merged into them. It first reduces the listed
 * parts to those not retired, then adds their merged parts, each taking its parent's flag. It then
 * loads the existing link rows between those parts and the item for the chosen criterion and hands
 * each part's rows to a criterion-specific Apply method. All changes are saved together in one
 * call at the end.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMAutoPartLibraryRepository
    {
        public async Task PropagateIncludeFlagsAsync(int itemId, Dictionary<int, bool> includeByAutoPartId, int divisionId, EMAutoPartCriterion criterion)
        {
            // Collect the listed active auto parts and the parts merged into them.
            var listedIds = includeByAutoPartId.Keys.ToList();
            // Retired parts drop out here, so their flags are ignored and parts merged into them
            // are never reached.
            var activeIds = await _context.AutoParts.AsNoTracking()
                .Where(a => listedIds.Contains(a.AutoPartId) && !a.IsRetired).Select(a => a.AutoPartId).ToListAsync();
            // Rows merged into themselves are skipped so a part is not treated as its own child.
            var rows = await _context.AutoParts.AsNoTracking()
                .Where(a => a.MergedIntoAutoPartID != null && activeIds.Contains(a.MergedIntoAutoPartID.Value) && a.AutoPartId != a.MergedIntoAutoPartID)
                .Select(a => new { a.AutoPartId, ParentId = a.MergedIntoAutoPartID.Value }).ToListAsync();

            var includeByPart = new Dictionary<int, bool>();
            // The lookup by ParentId cannot miss, because ParentId comes from activeIds, which are
            // all keys of the input dictionary.
            foreach (var r in rows) includeByPart[r.AutoPartId] = includeByAutoPartId[r.ParentId];
            // This loop runs second, so an active listed part keeps its own flag even when it is
            // also merged under another part. For example, with 5=true and 7=false, and part 7
            // merged into 5, part 7 ends up false.
            foreach (var id in activeIds) includeByPart[id] = includeByAutoPartId[id];
            // Returns before any further query or save when no listed part is active.
            if (includeByPart.Count == 0) return;

            var targetIds = includeByPart.Keys.ToList();

            var itemAndDivision = (itemId, divisionId);

            Mfgcodes itemMfgcode = null;   // CAT owner (the item being propagated) if it's an Mfgcode
            string itemText = null;        // text of the item, for the non-CAT criteria
            if (criterion == EMAutoPartCriterion.CATCode)
            {
                // This is null when no Mfgcode has this id, and the null is passed on unchanged.
                itemMfgcode = await _context.Mfgcodes.AsNoTracking().SingleOrDefaultAsync(m => m.MfgcodeId == itemId);
            }
            else
            {
                var nameByItemId = await LoadItemTextsAsync(new List<int> { itemId });
                itemText = TextOf(nameByItemId, itemId);
            }

            switch (criterion)
            {
                case EMAutoPartCriterion.CATCode:
                    // One query fetches the rows for all target parts, and each part's rows are
                    // then filtered in memory.
                    var mfgRecs = await _context.AutoPartMFGCodes.AsNoTracking().Where(m => targetIds.Contains(m.AutoPartId) && m.MFGCodeId == itemId).ToListAsync();
                    foreach (var pair in includeByPart)
                        ApplyCatCode(pair.Key, mfgRecs.Where(r => r.AutoPartId == pair.Key).ToList(), itemId, pair.Value, itemMfgcode);
                    break;
                case EMAutoPartCriterion.ProductType:
                    var ptRecs = await _context.AutoPartProductTypes.AsNoTracking().Where(r => targetIds.Contains(r.AutoPartId) && r.DropDownListItemId == itemId).ToListAsync();
                    foreach (var pair in includeByPart)
                        ApplyProductType(pair.Key, ptRecs.Where(r => r.AutoPartId == pair.Key).ToList(), itemAndDivision, pair.Value, itemText);
                    break;
                case EMAutoPartCriterion.ProductCategory:
                    var pcRecs = await _context.AutoPartProductCategories.AsNoTracking().Where(r => targetIds.Contains(r.AutoPartID) && r.DropDownListItemID == itemId).ToListAsync();
                    foreach (var pair in includeByPart)
                        ApplyProductCategory(pair.Key, pcRecs.Where(r => r.AutoPartID == pair.Key).ToList(), itemAndDivision, pair.Value, itemText);
                    break;
                case EMAutoPartCriterion.PartsCategory:
                    var pctRecs = await _context.AutoPartPartsCategories.AsNoTracking().Where(r => targetIds.Contains(r.AutoPartID) && r.DropDownListItemID == itemId).ToListAsync();
                    foreach (var pair in includeByPart)
                        ApplyPartsCategory(pair.Key, pctRecs.Where(r => r.AutoPartID == pair.Key).ToList(), itemAndDivision, pair.Value, itemText);
                    break;
            }
            // The save runs even for a criterion outside the four cases, in which case nothing has
            // been applied.
            await _context.SaveChangesAsync();
        }
    }
}
