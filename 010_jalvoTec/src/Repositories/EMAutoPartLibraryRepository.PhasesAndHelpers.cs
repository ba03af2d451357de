/*
 * Persists auto-part phases and holds the private helpers the rest of this partial repository uses
 * on the shared _context. SavePhaseAsync validates and normalizes a phase, then either inserts it
 * or updates only its edited columns. GetPhaseUsageAsync counts the parts and company rows that
 * point at a phase. DeletePhaseAsync clears those references and removes the phase in one
 * SaveChangesAsync. The helpers that change data (AttachSettings, the Apply methods,
 * SetUseForCalculation) only queue changes on the context and never save, so a caller must call
 * SaveChangesAsync after them. LoadPartsAsync projects AutoParts rows into EMAutoPart objects, and
 * EnsureNameIsUniqueAsync guards template names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMAutoPartLibraryRepository
    {
        // **************************************************************************
        // PHASES
        // **************************************************************************

        public async Task<EMAutoPartPhase> SavePhaseAsync(EMAutoPartPhase phase)
        {
            // A null name becomes empty here, so null, empty and whitespace-only names all fail
            // the check below, and the trimmed value is the one stored and compared.
            string name = phase.Name?.Trim() ?? string.Empty;
            if (name.Length == 0)
            {
                throw new InvalidOperationException("Phase name cannot be blank.");
            }

            // A phase quantity needs a UOM, so reject that combination before
            // writing.
            string uom = string.IsNullOrWhiteSpace(phase.UOM) ? null : phase.UOM.Trim();
            // A quantity of zero, a negative one or null is stored as null. For example, Qty 0
            // with a blank UOM passes and saves both as null, while Qty 3 with a blank UOM throws.
            int? qty = phase.Qty > 0 ? phase.Qty : (int?)null;
            if (qty.HasValue && uom == null)
            {
                throw new InvalidOperationException(
                    "A Phase UOM is required when a phase quantity is entered.");
            }

            // Phase names are unique, compared trimmed and case-insensitively.
            bool duplicate = (await _context.AutoPartPhases
                .AsNoTracking()
                .Where(p => p.AutoPartPhaseID != phase.ID)
                .Select(p => p.PhaseName)
                .ToListAsync())
                .Any(n => string.Equals(n?.Trim(), name, StringComparison.OrdinalIgnoreCase));
            // The other phases' names were pulled into memory and compared there, so trimming and
            // case folding do not depend on database collation. The cost grows with the number of
            // phases, and passing the phase's own ID lets an update keep its current name.
            if (duplicate)
            {
                throw new InvalidOperationException(
                    "This phase name already exists. Each phase name must be unique.");
            }

            string descriptionText = phase.DescriptionText;
            // Only the plain text is capped. A 3000-character text is stored as its first 2499
            // characters, while the HTML and combined fields are written unchanged.
            if (descriptionText != null && descriptionText.Length > 2499)
            {
                descriptionText = descriptionText.Substring(0, 2499);
            }

            // An ID of 0 means a new phase. Any other ID is treated as an existing row to update.
            if (phase.ID == 0)
            {
                var dbPhase = new AutoPartPhases
                {
                    PhaseName = name,
                    PhaseDescriptionText = descriptionText,
                    PhaseDescriptionHTML = phase.DescriptionHTML,
                    PhaseDescriptionCombined = phase.DescriptionCombined,
                    PhaseQty = qty,
                    PhaseUOM = uom,
                    Picture = phase.Picture,
                    UserID = _context.CurrentUserID,
                    CreateDate = DateTime.Now
                };
                _context.AutoPartPhases.Add(dbPhase);
                await _context.SaveChangesAsync();
                // The key is generated by the database and read back after the save, so the
                // caller's object carries its new ID.
                phase.ID = dbPhase.AutoPartPhaseID;
            }
            else
            {
                // Detached update: dirty-mark only the edited columns, so
                // UserID/CreateDate are left as they are.
                var stub = new AutoPartPhases
                {
                    AutoPartPhaseID = phase.ID,
                    PhaseName = name,
                    PhaseDescriptionText = descriptionText,
                    PhaseDescriptionHTML = phase.DescriptionHTML,
                    PhaseDescriptionCombined = phase.DescriptionCombined,
                    PhaseQty = qty,
                    PhaseUOM = uom,
                    Picture = phase.Picture
                };
                // EF Core's Attach throws if the context is already tracking a phase with this
                // key. If no row has this ID, SaveChangesAsync raises a concurrency exception
                // instead of inserting.
                _context.AutoPartPhases.Attach(stub);
                var entry = _context.Entry(stub);
                // Only the properties marked here appear in the UPDATE statement. Any column left
                // unmarked keeps its stored value even though the stub holds a default for it.
                entry.Property(p => p.PhaseName).IsModified = true;
                entry.Property(p => p.PhaseDescriptionText).IsModified = true;
                entry.Property(p => p.PhaseDescriptionHTML).IsModified = true;
                entry.Property(p => p.PhaseDescriptionCombined).IsModified = true;
                entry.Property(p => p.PhaseQty).IsModified = true;
                entry.Property(p => p.PhaseUOM).IsModified = true;
                entry.Property(p => p.Picture).IsModified = true;
                await _context.SaveChangesAsync();
            }

            // The normalized values are written back so the caller sees exactly what was stored,
            // such as a trimmed name or a null quantity.
            phase.Name = name;
            phase.DescriptionText = descriptionText;
            phase.Qty = qty;
            phase.UOM = uom;
            return phase;
        }

        /// <summary>
        /// Returns an unnamed pair: first the number of auto parts, then the number of company rows
        /// referencing the phase. It uses two separate count queries, so the pair is not read as
        /// one snapshot.
        /// </summary>
        public async Task<(int, int)> GetPhaseUsageAsync(int phaseId)
        {
            int autoParts = await _context.AutoParts
                .AsNoTracking()
                .CountAsync(a => a.AutoPartPhaseId == phaseId);
            int phaseMaster = await _context.Companies
                .AsNoTracking()
                .CountAsync(c => c.AutoPartPhaseId == phaseId);
            return (autoParts, phaseMaster);
        }

        public async Task DeletePhaseAsync(int phaseId)
        {
            // Detach the parts and the Phase Master rows that reference this
            // phase before removing it.
            var autoPartIds = await _context.AutoParts
                .AsNoTracking()
                .Where(a => a.AutoPartPhaseId == phaseId)
                .Select(a => a.AutoPartId)
                .ToListAsync();
            // The IDs are read first so that each referencing row can be updated through a
            // key-only stub without loading whole entities.
            var companyIds = await _context.Companies
                .AsNoTracking()
                .Where(c => c.AutoPartPhaseId == phaseId)
                .Select(c => c.CompanyId)
                .ToListAsync();
            // Each stub marks only AutoPartPhaseId as modified, so all other part columns stay
            // untouched. These updates and the delete below are all sent by the single
            // SaveChangesAsync at the end.
            foreach (var id in autoPartIds)
            {
                var stub = new AutoParts { AutoPartId = id, AutoPartPhaseId = null };
                _context.AutoParts.Attach(stub);
                _context.Entry(stub).Property(a => a.AutoPartPhaseId).IsModified = true;
            }
            foreach (var id in companyIds)
            {
                var stub = new Companies { CompanyId = id, AutoPartPhaseId = null };
                _context.Companies.Attach(stub);
                _context.Entry(stub).Property(c => c.AutoPartPhaseId).IsModified = true;
            }

            // Removing a key-only stub attaches it in the Deleted state. With no references, only
            // this delete runs, and a phase ID with no row makes the save throw a concurrency
            // exception.
            _context.AutoPartPhases.Remove(new AutoPartPhases { AutoPartPhaseID = phaseId });
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Queues an update of one part's settings without saving. AddAsPhase decides which link is
        /// kept: with AddAsPhase true, PartAssemblyID 7 and AutoPartPhaseID 4, the assembly is
        /// written as null and the phase as 4, and with AddAsPhase false the reverse holds.
        /// </summary>
        private void AttachSettings(EMAutoPart part, int autoPartId)
        {
            var stub = new AutoParts { AutoPartId = autoPartId };
            stub.PartAssemblyId = part.AddAsPhase ? (int?)null : part.PartAssemblyID;
            stub.AutoPartPhaseId = part.AddAsPhase ? part.AutoPartPhaseID : (int?)null;
            stub.UseThisFactor = part.Factor;
            // The boolean settings are stored as shorts, 1 for true and 0 for false, which
            // LoadPartsAsync reads back by comparing with 1.
            stub.IsAdjustable = (short)(part.IsAdjustable ? 1 : 0);
            stub.IsMegaAutoPart = (short)(part.IsMegaPart ? 1 : 0);
            // The part's ApplyAddAs and ApplyCalculateFrom fill more stub columns before the stub
            // is attached. Only the columns marked modified below reach the database.
            part.ApplyAddAs(stub);
            part.ApplyCalculateFrom(stub);
            _context.AutoParts.Attach(stub);
            var stubEntry = _context.Entry(stub);
            stubEntry.Property(a => a.AddAsPhase).IsModified = true;
            stubEntry.Property(a => a.AddAsBOM).IsModified = true;
            stubEntry.Property(a => a.PartAssemblyId).IsModified = true;
            stubEntry.Property(a => a.AutoPartPhaseId).IsModified = true;
            stubEntry.Property(a => a.UseThisFactor).IsModified = true;
            stubEntry.Property(a => a.IsAdjustable).IsModified = true;
            stubEntry.Property(a => a.IsMegaAutoPart).IsModified = true;
            // With CalculateFrom set to Multiple, none of the calculate-from columns are marked,
            // so their stored values stay as they are whatever the stub holds.
            if (part.CalculateFrom != EMAutoPartCalculateFrom.Multiple)
            {
                stubEntry.Property(a => a.CalcQtyFromCost).IsModified = true;
                stubEntry.Property(a => a.CalcQtyFromList).IsModified = true;
                stubEntry.Property(a => a.CalcQtyFromWeight).IsModified = true;
                stubEntry.Property(a => a.CalcQtyFromManhours).IsModified = true;
                stubEntry.Property(a => a.CalcQtyFromQty).IsModified = true;
                stubEntry.Property(a => a.CalcQtyFromPrice).IsModified = true;
                stubEntry.Property(a => a.CalcQtyFromCubes).IsModified = true;
                stubEntry.Property(a => a.CalcFromBaseQty).IsModified = true;
                stubEntry.Property(a => a.CalcQtyFromLinealFoot).IsModified = true;
                stubEntry.Property(a => a.CalcQtyFromLinealFootAdd).IsModified = true;
                stubEntry.Property(a => a.CalcQtyFromSquareFoot).IsModified = true;
                stubEntry.Property(a => a.CalcQtyFromSquareFootAdd).IsModified = true;
                stubEntry.Property(a => a.SpecifyQty).IsModified = true;
                stubEntry.Property(a => a.UseThisQty).IsModified = true;
            }
        }

        /// <summary>
        /// A survivor gets its current keys plus the selected ones, without repeats. For example,
        /// target {1,2} with selected {2,3} yields 1, 2, 3. Any other row gets the keys in exactly
        /// one of selected and survivorKeys: selected {2,3} with survivor {3,4} yields 2, 4, and
        /// targetKeys is then ignored.
        /// </summary>
        private static IEnumerable<T> KeysToApply<T>(bool isSurvivor, IEnumerable<T> targetKeys,
            HashSet<T> selected, HashSet<T> survivorKeys)
        {
            return isSurvivor
                ? targetKeys.Concat(selected).Distinct()
                : selected.Where(k => !survivorKeys.Contains(k)).Concat(
                    survivorKeys.Where(k => !selected.Contains(k)));
        }

        private static string TextOf(Dictionary<int, string> texts, int itemId)
        {
            // A missing ID gives null text, and the Apply methods add no new row when the text is
            // null or empty.
            return texts.TryGetValue(itemId, out var text) ? text : null;
        }

        // One materialization for every class that needs an item's text.
        private async Task<Dictionary<int, string>> LoadItemTextsAsync(List<int> itemIds)
        {
            // The ID list becomes one query filtered by Contains, and an empty list gives an empty
            // dictionary.
            return (await _context.DropDownListItems
                .AsNoTracking()
                .Where(i => itemIds.Contains(i.DropDownListItemID))
                .Select(i => new { i.DropDownListItemID, i.DropDownListItemName })
                .ToListAsync())
                .ToDictionary(i => i.DropDownListItemID, i => i.DropDownListItemName);
        }

        // Cat Code: add the row OR flip its flag, never both.
        private void ApplyCatCode(int autoPartId, List<AutoPartMFGCodes> targetRows,
            int? mfgCodeId, bool include, Mfgcodes source)
        {
            // Rows are matched on MFGCodeId alone. Each matching row whose flag differs gets a
            // one-column update, and a new row is added only when including and no row matches.
            // Excluding a code that has no row does nothing.
            short use = (short)(include ? 1 : 0);

            var targetRow = targetRows.Where(r => r.MFGCodeId == mfgCodeId).ToList();
            var toggled = targetRow.Where(r => r.UseForCalculation != use);
            foreach (var row in toggled)
            {
                SetUseForCalculation(new AutoPartMFGCodes
                {
                    AutoPartMFGCodeJoinId = row.AutoPartMFGCodeJoinId,
                    UseForCalculation = use
                });
            }

            // A null source or a blank code means no insert, even when including.
            string mfgCode = source?.Mfgcode?.Trim();
            if (include && targetRow.Count == 0 && mfgCodeId.HasValue && !string.IsNullOrEmpty(mfgCode))
            {
                _context.AutoPartMFGCodes.Add(new AutoPartMFGCodes
                {
                    AutoPartId = autoPartId,
                    MFGCodeId = mfgCodeId,
                    MFGCode = mfgCode,
                    CorporateDivisionId = source.CorporateDivisionId,
                    UseForCalculation = 1,
                    UserId = _context.CurrentUserID,
                    CreateDate = DateTime.Now
                });
            }
        }

        private void ApplyProductType(int autoPartId, List<AutoPartProductTypes> targetRows,
            (int Id, int Division) key, bool include, string text)
        {
            short use = (short)(include ? 1 : 0);

            // A null division on a row counts as 0. Key division 0 therefore matches null-division
            // rows, and the insert below stores 0 back as null, so the two stay consistent.
            var targetRow = targetRows
                .Where(r => r.DropDownListItemId == key.Id && (r.CorporateDivisionId ?? 0) == key.Division)
                .ToList();
            var toggled = targetRow.Where(r => r.UseForCalculation != use);
            foreach (var row in toggled)
            {
                SetUseForCalculation(new AutoPartProductTypes
                {
                    AutoPartProductJoinId = row.AutoPartProductJoinId,
                    UseForCalculation = use
                });
            }
            if (include && targetRow.Count == 0 && !string.IsNullOrEmpty(text))
            {
                _context.AutoPartProductTypes.Add(new AutoPartProductTypes
                {
                    AutoPartId = autoPartId,
                    DropDownListItemId = key.Id,
                    CorporateDivisionId = key.Division == 0 ? (int?)null : key.Division,
                    ProductType = text,
                    UseForCalculation = 1,
                    UserId = _context.CurrentUserID,
                    CreateDate = DateTime.Now
                });
            }
        }

        // Product Category / Parts Category carry no UseForCalculation flag, so
        // "include" keeps or adds a row and "exclude" removes it.
        private void ApplyProductCategory(int autoPartId, List<AutoPartProductCategories> targetRows,
            (int Id, int Division) key, bool include, string text)
        {
            // Here the division is compared directly, with no mapping of null to 0, and an insert
            // stores key.Division as given, including 0.
            var here = targetRows
                .Where(r => r.DropDownListItemID == key.Id && r.CorporateDivisionID == key.Division)
                .ToList();
            if (!include)
            {
                // Every matching row is deleted through a key-only stub, including duplicates, and
                // nothing is saved until the caller's SaveChangesAsync.
                _context.AutoPartProductCategories.RemoveRange(
                    here.Select(r => new AutoPartProductCategories { AutoPartProductCategoryID = r.AutoPartProductCategoryID }));
                return;
            }
            // Including a key that already has a row changes nothing.
            if (here.Count == 0 && !string.IsNullOrEmpty(text))
            {
                _context.AutoPartProductCategories.Add(new AutoPartProductCategories
                {
                    AutoPartID = autoPartId,
                    DropDownListItemID = key.Id,
                    CorporateDivisionID = key.Division,
                    ProductCategory = text,
                    UserID = _context.CurrentUserID,
                    CreateDate = DateTime.Now
                });
            }
        }

        private void ApplyPartsCategory(int autoPartId, List<AutoPartPartsCategories> targetRows,
            (int Id, int Division) key, bool include, string text)
        {
            // Works the same way as ApplyProductCategory, but on the parts-category table.
            var here = targetRows
                .Where(r => r.DropDownListItemID == key.Id && r.CorporateDivisionID == key.Division)
                .ToList();
            if (!include)
            {
                _context.AutoPartPartsCategories.RemoveRange(
                    here.Select(r => new AutoPartPartsCategories { AutoPartPartsCategoryID = r.AutoPartPartsCategoryID }));
                return;
            }
            if (here.Count == 0 && !string.IsNullOrEmpty(text))
            {
                _context.AutoPartPartsCategories.Add(new AutoPartPartsCategories
                {
                    AutoPartID = autoPartId,
                    DropDownListItemID = key.Id,
                    CorporateDivisionID = key.Division,
                    PartsCategory = text,
                    UserID = _context.CurrentUserID,
                    CreateDate = DateTime.Now
                });
            }
        }

        // A one-property dirty-mark update.
        private void SetUseForCalculation(AutoPartMFGCodes stub)
        {
            // The stub carries only its join key and the new flag. Attach throws if the context is
            // already tracking a row with the same key.
            _context.AutoPartMFGCodes.Attach(stub);
            _context.Entry(stub).Property(m => m.UseForCalculation).IsModified = true;
        }
        private void SetUseForCalculation(AutoPartProductTypes stub)
        {
            _context.AutoPartProductTypes.Attach(stub);
            _context.Entry(stub).Property(t => t.UseForCalculation).IsModified = true;
        }

        /// <summary>
        /// The caller supplies the already-filtered query. Rows come back in RankOrder order from
        /// one projection query and are turned into parts in memory.
        /// </summary>
        private async Task<List<EMAutoPart>> LoadPartsAsync(IQueryable<AutoParts> autoParts)
        {
            var rows = await autoParts
                .AsNoTracking()
                .OrderBy(a => a.RankOrder)
                .Select(a => new
                {
                    a.AutoPartId,
                    a.Partnumber,
                    a.Name,
                    a.RankOrder,
                    a.PartAssemblyId,
                    DescriptionMaterialKey = a.PartAssembly.CategoryKey == "11" ? (int?)a.PartAssembly.PartAssemblyId : null,
                    DescriptionMachineKey = a.PartAssembly.CategoryKey == "12" ? (int?)a.PartAssembly.PartAssemblyId : null,
                    a.AutoPartPhaseId,
                    a.UseThisFactor,
                    a.IsMegaAutoPart,
                    a.IsAdjustable,
                    a.Dynamic1, a.Dynamic2, a.Dynamic3, a.Dynamic4,
                    a.AddAsBOM,
                    a.CalcQtyFromCost, a.CalcQtyFromWeight, a.CalcQtyFromSquareFoot,
                    a.CalcQtyFromSquareFootAdd, a.CalcQtyFromManhours, a.CalcQtyFromQty,
                    a.CalcQtyFromPrice, a.CalcQtyFromList, a.CalcQtyFromCubes,
                    a.CalcQtyFromLinealFoot, a.CalcQtyFromLinealFootAdd,
                    a.SpecifyQty, a.UseThisQty, a.CalcFromBaseQty,
                    IsAutoCalc = a.PartAssembly.IsAutoCalc
                })
                .ToListAsync();

            return rows.Select(a =>
            {
                // DescriptionKey prefers the assembly ID when the assembly's category key is "11",
                // then when it is "12", then the phase ID. For example, an assembly with key "12"
                // and ID 9 plus phase 4 gives 9, and no assembly with phase 4 gives 4.
                var part = new EMAutoPart
                {
                    ID = a.AutoPartId,
                    PartNumber = a.Partnumber,
                    Name = a.Name,
                    RankOrder = a.RankOrder,
                    PartAssemblyID = a.PartAssemblyId,
                    DescriptionMaterialKey = a.DescriptionMaterialKey,
                    DescriptionMachineKey = a.DescriptionMachineKey,
                    DescriptionKey = a.DescriptionMaterialKey
                        ?? a.DescriptionMachineKey
                        ?? (a.AutoPartPhaseId.HasValue ? (int?)a.AutoPartPhaseId : null),
                    AutoPartPhaseID = a.AutoPartPhaseId,
                    Factor = a.UseThisFactor ?? 1,
                    IsMegaPart = a.IsMegaAutoPart == 1,
                    IsAdjustable = a.IsAdjustable == 1,
                    Dynamic1 = a.Dynamic1 ?? false,
                    Dynamic2 = a.Dynamic2 ?? false,
                    Dynamic3 = a.Dynamic3 ?? false,
                    Dynamic4 = a.Dynamic4 ?? false,
                    IsAutoCalc = a.IsAutoCalc == 1
                };
                // These overloads read the raw columns back into the part's add-as and
                // calculate-from settings, the reverse of what AttachSettings writes.
                part.ApplyAddAs(a.AddAsBOM);
                part.ApplyCalculateFrom(
                    a.CalcQtyFromCost, a.CalcQtyFromWeight, a.CalcQtyFromSquareFoot,
                    a.CalcQtyFromSquareFootAdd, a.CalcQtyFromManhours, a.CalcQtyFromQty,
                    a.CalcQtyFromPrice, a.CalcQtyFromList, a.CalcQtyFromCubes,
                    a.CalcQtyFromLinealFoot, a.CalcQtyFromLinealFootAdd,
                    a.SpecifyQty, a.UseThisQty, a.CalcFromBaseQty);
                return part;
            }).ToList();
        }

        // Template names are unique, compared trimmed and case-insensitively.
        private async Task EnsureNameIsUniqueAsync(string name, int excludeTemplateId)
        {
            // The stored names are trimmed before comparing, but the given name is not, so callers
            // must pass an already-trimmed name. Pass the template's own ID to skip its row on
            // update, or 0 for a new template.
            bool duplicate = (await _context.AutoPartTemplates
                .AsNoTracking()
                .Where(t => t.AutoPartTemplateID != excludeTemplateId)
                .Select(t => t.TemplateName)
                .ToListAsync())
                .Any(n => string.Equals(n?.Trim(), name, StringComparison.OrdinalIgnoreCase));
            if (duplicate)
            {
                throw new InvalidOperationException(
                    "An auto part template named \"" + name + "\" already exists.");
            }
        }
    }
}
