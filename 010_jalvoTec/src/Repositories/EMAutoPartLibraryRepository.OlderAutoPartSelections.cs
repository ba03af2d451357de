/*
 * Replaces an auto part's stored MFG codes, product types, product categories, parts categories
 * and template links with those carried on the AutoParts object, and carries the first four over
 * to every part merged into it. All current rows are read untracked first, then split in memory
 * into per-part sets and handed, target by target, to KeysToApply and the Apply helpers, which
 * stage the inserts and deletes. Template links are compared only for the edited part itself, and
 * nothing is written until the one SaveChangesAsync at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Data;

namespace jalvoTec.Repositories
{
    public partial class EMAutoPartLibraryRepository
    {
        // Sets one auto part's settings, and those of the parts merged into it,
        // to exactly its selection keys / code ids. The save at the end batches
        // every target's inserts and deletes into a single round trip.
        public async Task SetAutoPartSelectionsAsync(AutoParts part)
        {
            // This check runs before any query, so a part marked as a phase but with no phase ID
            // fails without reading or staging anything.
            if (part.AddAsPhase && part.AutoPartPhaseID == null)
            {
                throw new InvalidOperationException("Choose a phase for an auto part added as a phase.");
            }

            // Every part that is to receive the same selections.
            var targetIds = await _context.AutoParts.AsNoTracking()
                .Where(a => a.MergedIntoAutoPartID == part.ID && a.AutoPartId != part.ID)
                .Select(a => a.AutoPartId)
                .ToListAsync();
            // The query leaves out the part itself, so inserting its ID here adds it exactly once.
            // The edited part is then the first target, and it is still updated when no parts are
            // merged into it.
            targetIds.Insert(0, part.ID);

            var mfgRows = await _context.AutoPartMFGCodes.AsNoTracking()
                .Where(m => targetIds.Contains(m.AutoPartId))
                .ToListAsync();
            var productTypeRows = await _context.AutoPartProductTypes.AsNoTracking()
                .Where(t => targetIds.Contains(t.AutoPartId))
                .ToListAsync();
            var productCategoryRows = await _context.AutoPartProductCategories.AsNoTracking()
                .Where(c => targetIds.Contains(c.AutoPartID))
                .ToListAsync();
            var partsCategoryRows = await _context.AutoPartPartsCategories.AsNoTracking()
                .Where(c => targetIds.Contains(c.AutoPartID))
                .ToListAsync();
            // Only the key and the template ID are projected, because these rows are just compared
            // with TemplateIDs and deleted by key further down.
            var templateRows = await _context.AutoPartTemplateParts.AsNoTracking()
                .Where(l => l.AutoPartID == part.ID)
                .Select(l => new { l.AutoPartTemplatePartID, l.AutoPartTemplateID })
                .ToListAsync();

            // Copying the IDs to a list lets EF Core turn Contains into an SQL IN over fixed
            // values. The dictionary then supplies the full code record for each requested ID.
            var catCodeIds = part.CATCodeIDs.ToList();
            var mfgCodeById = await _context.Mfgcodes.AsNoTracking()
                .Where(m => catCodeIds.Contains(m.MfgcodeId))
                .ToDictionaryAsync(m => m.MfgcodeId);

            // Distinct stops an item ID shared by several key lists from being requested more than
            // once.
            var localText = await LoadItemTextsAsync(part.ProductTypeKeys
                .Concat(part.ProductCategoryKeys).Concat(part.PartsCategoryKeys).Select(k => k.itemId).Distinct().ToList());

            // Despite its name, this is the requested set taken from part.CATCodeIDs, not stored
            // rows. The codes are widened to int? so they can be compared with the nullable
            // MFGCodeId values on the rows.
            var existingMfg = part.CATCodeIDs.Select(id => (int?)id).ToHashSet();
            // These sets hold the edited part's current rows and are passed to KeysToApply for
            // every target, including the merged parts.
            var targetMfg = mfgRows.Where(r => r.AutoPartId == part.ID).Select(r => r.MFGCodeId).ToHashSet();
            // A null division is read as 0, so a stored row (5, null) becomes (5, 0) and matches
            // the requested key (5, 0).
            var targetProductTypes = productTypeRows.Where(r => r.AutoPartId == part.ID).Select(r => (r.DropDownListItemId, r.CorporateDivisionId.GetValueOrDefault())).ToHashSet();
            var targetProductCategories = productCategoryRows.Where(r => r.AutoPartID == part.ID).Select(r => (r.DropDownListItemID, r.CorporateDivisionID)).ToHashSet();
            var targetPartsCategories = partsCategoryRows.Where(r => r.AutoPartID == part.ID).Select(r => (r.DropDownListItemID, r.CorporateDivisionID)).ToHashSet();

            foreach (var targetId in targetIds)
            {
                AttachSettings(part, targetId);
                var isEditedPart = targetId == part.ID;

                // MFG codes
                var targetMfgRows = mfgRows.Where(r => r.AutoPartId == targetId).ToList();
                foreach (var catCode in KeysToApply(isEditedPart, targetMfgRows.Select(r => r.MFGCodeId), existingMfg, targetMfg))
                {
                    // A null code is looked up as 0. When no code record is found, cat is left
                    // null and is still passed to ApplyCatCode.
                    mfgCodeById.TryGetValue(catCode.GetValueOrDefault(), out var cat);
                    ApplyCatCode(targetId, targetMfgRows, catCode, existingMfg.Contains(catCode), cat);
                }

                // Product types
                var ptRows = productTypeRows.Where(r => r.AutoPartId == targetId).ToList();
                foreach (var key in KeysToApply(isEditedPart, ptRows.Select(r => (r.DropDownListItemId, r.CorporateDivisionId.GetValueOrDefault())),
                             part.ProductTypeKeys, targetProductTypes))
                {
                    ApplyProductType(targetId, ptRows, key, part.ProductTypeKeys.Contains(key), TextOf(localText, key.itemId));
                }

                // Product categories
                var pcRows = productCategoryRows.Where(r => r.AutoPartID == targetId).ToList();
                foreach (var key in KeysToApply(isEditedPart, pcRows.Select(r => (r.DropDownListItemID, r.CorporateDivisionID)),
                             part.ProductCategoryKeys, targetProductCategories))
                {
                    ApplyProductCategory(targetId, pcRows, key, part.ProductCategoryKeys.Contains(key), TextOf(localText, key.itemId));
                }

                // Parts categories
                var sRows = partsCategoryRows.Where(r => r.AutoPartID == targetId).ToList();
                foreach (var key in KeysToApply(isEditedPart, sRows.Select(r => (r.DropDownListItemID, r.CorporateDivisionID)),
                             part.PartsCategoryKeys, targetPartsCategories))
                {
                    ApplyPartsCategory(targetId, sRows, key, part.PartsCategoryKeys.Contains(key), TextOf(localText, key.itemId));
                }
            }

            // Template applicability -- only the edited part's own rows.
            var userID = _context.CurrentUserID;
            // Taking the time once gives every added link the same Modified value.
            var now = DateTime.Now;
            // These stub entities carry only the key. RemoveRange attaches them as Deleted, so EF
            // Core deletes the rows by key without loading them again.
            _context.AutoPartTemplateParts.RemoveRange(templateRows
                .Where(l => !part.TemplateIDs.Contains(l.AutoPartTemplateID))
                .Select(l => new AutoPartTemplateParts { AutoPartTemplatePartID = l.AutoPartTemplatePartID }));

            // Only template IDs that are not linked yet get a new row, so links that already exist
            // are left alone.
            var linkedTemplateIds = templateRows.Select(l => l.AutoPartTemplateID).ToHashSet();
            _context.AutoPartTemplateParts.AddRange(part.TemplateIDs
                .Where(id => !linkedTemplateIds.Contains(id))
                .Select(templateId => new AutoPartTemplateParts
                {
                    AutoPartTemplateID = templateId,
                    AutoPartID = part.ID,
                    ModifiedBy = userID,
                    Modified = now
                }));

            // EF Core wraps this one SaveChangesAsync in a transaction by default, so the staged
            // adds and deletes for all targets are written together.
            await _context.SaveChangesAsync();
        }
    }
}
