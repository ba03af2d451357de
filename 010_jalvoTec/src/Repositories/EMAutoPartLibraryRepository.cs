/*
 * Reads and writes the AutoPart library and its templates through one injected EF Core context.
 * Each public method queues its changes on the context and commits them with one SaveChangesAsync
 * call at the end. Most writes never load full rows: they read only key IDs with AsNoTracking,
 * then attach or remove stub entities that hold just the key, marking only the columns to change
 * as modified. Template membership lives in AutoPartTemplateParts link rows. GetTemplatesAsync
 * reads them; AssignToTemplateAsync, CopyTemplateAsync and CreateAutoPartsAsync add them; the
 * delete and remove methods drop them. The current user and division used for stamping and
 * filtering come from the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories;

/// <summary>
/// Belrotec for the AutoPart Library and AutoPart Templates window.
/// A template is a list of AutoPart IDs (AutoPartTemplateParts).
/// </summary>
public partial class EMAutoPartLibraryRepository
{
    /// <summary>
    /// The single context is shared by every method and also supplies CurrentUserID and
    /// CurrentDivisionID.
    /// </summary>
    private readonly EMDataContext _context;

    public EMAutoPartLibraryRepository(EMDataContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Returns every template visible to the division: templates created in the
    /// current division, plus templates flagged to apply to all divisions.
    /// </summary>
    public async Task<List<EMAutoPartTemplate>> GetTemplatesAsync(HashSet<int> divIds)
    {
        List<EMAutoPartTemplate> results = new List<EMAutoPartTemplate>();
        // The division filter casts CurrentDivisionID to int. A template with AllDivisions == 1 is
        // returned no matter which division created it.
        List<AutoPartTemplates> templates = await _context.AutoPartTemplates
            .AsNoTracking()
            .Where(t => t.CorporateDivisionID == (int)_context.CurrentDivisionID
                        || t.AllDivisions == 1)
            .ToListAsync();

        // The IDs go into a set so the next query can translate Contains into an IN list, and the
        // links for all templates load in one round trip.
        HashSet<int> templateIds = templates.Select(t => t.AutoPartTemplateID).ToHashSet();

        // Grouping gives one list of part IDs per template. For example, link rows (7,101),
        // (7,102) and (9,101) become {7: [101, 102], 9: [101]}. A template with no link rows gets
        // no key at all.
        Dictionary<int, List<int>> partIdsByTemplate = await _context.AutoPartTemplateParts
            .AsNoTracking()
            .Where(l => templateIds.Contains(l.AutoPartTemplateID))
            .GroupBy(l => l.AutoPartTemplateID)
            .Select(g => new
            {
                TemplateId = g.Key,
                AutoPartIds = g.Select(l => l.AutoPartID).ToList()
            })
            .ToDictionaryAsync(g => g.TemplateId, g => g.AutoPartIds);

        foreach (AutoPartTemplates template in templates)
        {
            EMAutoPartTemplate mapped = EMAutoPartTemplate.ConvertBaseProperties(template);
            // Templates missing from the dictionary have no link rows and are added with nothing
            // merged in. UnionWith drops repeated part IDs.
            if (partIdsByTemplate.TryGetValue(template.AutoPartTemplateID, out List<int>? autoPartIds))
            {
                mapped.AutoPartIDs.UnionWith(autoPartIds);
            }
            results.Add(mapped);
        }
        return results;
    }

    /// <summary>
    /// Creates a new template (ID == 0) or updates an existing one in place.
    /// Updating never rewrites the AutoPartTemplateParts rows — membership is
    /// managed separately through AssignToTemplateAsync.
    /// </summary>
    public async Task<EMAutoPartTemplate> SaveTemplateAsync(EMAutoPartTemplate template)
    {
        // The name is trimmed before the uniqueness check, so " Roof " and "Roof" are the same
        // name; a null name becomes the empty string. The template's own ID is passed along, and
        // it is 0 for a new template.
        string name = template.Name?.Trim() ?? string.Empty;
        await EnsureNameIsUniqueAsync(name, template.ID);

        // An ID of 0 marks a template that has not been inserted yet.
        if (template.ID == 0)
        {
            // ConvertBaseProperties maps the business object. The trimmed name then overwrites the
            // mapped one, and the creator, date and QuickQuote columns are stamped here rather
            // than taken from the caller.
            AutoPartTemplates dbTemplate = EMAutoPartTemplate.ConvertBaseProperties(template);
            dbTemplate.TemplateName = name;
            dbTemplate.Category = template.Category ?? string.Empty;
            dbTemplate.UserID = _context.CurrentUserID;
            dbTemplate.CreateDate = DateTime.Now;
            dbTemplate.QuickQuote = 0;
            _context.AutoPartTemplates.Add(dbTemplate);
            await _context.SaveChangesAsync();

            // The generated key is on dbTemplate only after the save. Copying it back means a
            // later SaveTemplateAsync call with the same object takes the update branch instead of
            // inserting again.
            template.ID = dbTemplate.AutoPartTemplateID;
            template.UserID = dbTemplate.UserID;
            template.CreateDate = dbTemplate.CreateDate;
            template.QuickQuote = dbTemplate.QuickQuote;
        }
        else
        {
            // Attach a minimal entity and mark only the editable columns modified,
            // so the read-only columns (UserID, CreateDate, QuickQuote) are never written.
            var dbTemplate = new AutoPartTemplates
            {
                AutoPartTemplateID = template.ID,
                TemplateName = name,
                TemplateDescription = template.Description,
                Category = template.Category ?? string.Empty,
                CorporateDivisionID = template.CorporateDivisionID,
                AllDivisions = (short)(template.AllDivisions ? 1 : 0),
                UseFilters = template.UseFilters
            };
            // Attach leaves the stub Unchanged, so without the IsModified lines below nothing
            // would be written. Columns that are never marked keep their stored values even though
            // the stub holds defaults for them. If no row has this ID, the update affects zero
            // rows and EF Core throws.
            _context.AutoPartTemplates.Attach(dbTemplate);
            Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<AutoPartTemplates> entry
                = _context.Entry(dbTemplate);
            entry.Property(t => t.TemplateName).IsModified = true;
            entry.Property(t => t.TemplateDescription).IsModified = true;
            entry.Property(t => t.Category).IsModified = true;
            entry.Property(t => t.CorporateDivisionID).IsModified = true;
            entry.Property(t => t.AllDivisions).IsModified = true;
            entry.Property(t => t.UseFilters).IsModified = true;
            await _context.SaveChangesAsync();
        }

        // The caller's own instance is returned, carrying the trimmed name in both branches.
        template.Name = name;
        return template;
    }

    /// <summary>
    /// Deletes a template. Its AutoPartTemplateParts rows are removed, and AutoParts
    /// that point at the template are detached by setting their AutoPartTemplateId to null.
    /// </summary>
    public async Task DeleteTemplateAsync(int templateId)
    {
        // Only keys are read; the stubs built from them are enough for EF Core to delete by
        // primary key.
        List<int> linkIds = await _context.AutoPartTemplateParts
            .AsNoTracking()
            .Where(l => l.AutoPartTemplateID == templateId)
            .Select(l => l.AutoPartTemplatePartID)
            .ToListAsync();

        // These are the parts whose own AutoPartTemplateId column points at the template. They are
        // separate from the link rows above.
        List<int> detachedPartIds = await _context.AutoParts
            .AsNoTracking()
            .Where(a => a.AutoPartTemplateId == templateId)
            .Select(a => a.AutoPartId)
            .ToListAsync();

        _context.AutoPartTemplateParts.RemoveRange(
            linkIds.Select(id => new AutoPartTemplateParts { AutoPartTemplatePartID = id }));

        foreach (int autoPartId in detachedPartIds)
        {
            // The stub carries a null value, and only that column is marked modified, so no other
            // AutoParts column is touched.
            var autoPart = new AutoParts { AutoPartId = autoPartId, AutoPartTemplateId = null };
            _context.AutoParts.Attach(autoPart);
            _context.Entry(autoPart).Property(a => a.AutoPartTemplateId).IsModified = true;
        }

        // The link removals, the detaches and the template delete are all queued first and then
        // committed by the one save below.
        _context.AutoPartTemplates.Remove(
            new AutoPartTemplates { AutoPartTemplateID = templateId });

        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Duplicates a template under a new name, copying its AutoPart IDs. Both the
    /// copy and every duplicated membership row are marked CreateDate = Now.
    /// </summary>
    public async Task<EMAutoPartTemplate> CopyTemplateAsync(int templateId, string newName)
    {
        // The new name is trimmed, and the check uses ID 0 because the copy is a new row, so any
        // existing template with that name conflicts.
        string name = newName?.Trim() ?? string.Empty;
        await EnsureNameIsUniqueAsync(name, 0);

        // SingleAsync throws when the source ID does not exist, before anything has been queued.
        AutoPartTemplates source = await _context.AutoPartTemplates
            .AsNoTracking()
            .SingleAsync(t => t.AutoPartTemplateID == templateId);
        List<int> partIds = await _context.AutoPartTemplateParts
            .AsNoTracking()
            .Where(l => l.AutoPartTemplateID == templateId)
            .Select(l => l.AutoPartID)
            .ToListAsync();

        // One timestamp is shared, so the copy and all its link rows carry the same CreateDate.
        DateTime now = DateTime.Now;
        // The copy keeps the source's division, AllDivisions and UseFilters settings. It gets the
        // current user as creator and QuickQuote reset to 0.
        var copy = new AutoPartTemplates
        {
            TemplateName = name,
            TemplateDescription = source.TemplateDescription,
            Category = source.Category ?? string.Empty,
            UserID = _context.CurrentUserID,
            CreateDate = now,
            QuickQuote = 0,
            CorporateDivisionID = source.CorporateDivisionID,
            AllDivisions = source.AllDivisions,
            UseFilters = source.UseFilters
        };
        _context.AutoPartTemplates.Add(copy);

        // Each link row points at the copy through its navigation property, so EF Core fills in
        // the new template's generated key during the same save. Part IDs are copied as read,
        // including any repeats.
        _context.AutoPartTemplateParts.AddRange(partIds.Select(id => new AutoPartTemplateParts
        {
            Template = copy,
            AutoPartID = id,
            UserID = _context.CurrentUserID,
            CreateDate = now
        }));
        await _context.SaveChangesAsync();

        // Mapping happens after the save so the returned object carries the database-generated ID.
        EMAutoPartTemplate mapped = EMAutoPartTemplate.ConvertBaseProperties(copy);
        mapped.AutoPartIDs.UnionWith(partIds);
        return mapped;
    }

    /// <summary>
    /// Adds a batch of AutoPart IDs to a template. AutoPartIDs already on the
    /// template are skipped and not duplicated.
    /// </summary>
    public async Task AssignToTemplateAsync(int templateId, HashSet<int> autoPartIds)
    {
        // Only the requested IDs that are already linked are read back. For example, a request for
        // {1, 2, 3} with 2 already linked adds rows for 1 and 3. An empty set queues nothing, so
        // the save writes nothing.
        List<int> alreadyOnTemplate = await _context.AutoPartTemplateParts
            .AsNoTracking()
            .Where(l => l.AutoPartTemplateID == templateId && autoPartIds.Contains(l.AutoPartID))
            .Select(l => l.AutoPartID)
            .ToListAsync();

        DateTime now = DateTime.Now;
        _context.AutoPartTemplateParts.AddRange(autoPartIds.Except(alreadyOnTemplate)
            .Select(id => new AutoPartTemplateParts
            {
                AutoPartTemplateID = templateId,
                AutoPartID = id,
                UserID = _context.CurrentUserID,
                CreateDate = now
            }));
        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Removes one AutoPart from a template. The AutoParts row itself is left untouched.
    /// </summary>
    public async Task RemoveFromTemplateAsync(int templateId, int autoPartId)
    {
        // Every link row for the pair is collected, so repeated links are removed too. If none are
        // found, the save has nothing to do.
        List<int> linkIds = await _context.AutoPartTemplateParts
            .AsNoTracking()
            .Where(l => l.AutoPartTemplateID == templateId && l.AutoPartID == autoPartId)
            .Select(l => l.AutoPartTemplatePartID)
            .ToListAsync();

        _context.AutoPartTemplateParts.RemoveRange(
            linkIds.Select(id => new AutoPartTemplateParts { AutoPartTemplatePartID = id }));
        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Returns every non-retired AutoPart.
    /// </summary>
    public Task<List<EMAutoPart>> GetLibraryAsync()
    {
        // LoadPartsAsync receives the filtered query before it runs, so retired rows are excluded
        // in the database.
        return LoadPartsAsync(_context.AutoParts
            .Where(a => !a.IsRetired));
    }

    /// <summary>
    /// Returns the master parts flagged as AutoPart assemblies, ordered by part number,
    /// for the assembly picker's left list.
    /// </summary>
    public async Task<List<EMMasterPart>> GetAutoPartAssembliesAsync()
    {
        // Part numbers and descriptions are trimmed inside the projection. The sort uses the
        // stored column, before trimming.
        return await _context.Parts
            .AsNoTracking()
            .Where(p => p.IsAutoPartAssembly == 1)
            .OrderBy(p => p.PartNumber)
            .Select(p => new EMMasterPart
            {
                ID = p.PartId,
                PartNumber = p.PartNumber.Trim(),
                Description = p.Description.Trim()
            })
            .ToListAsync();
    }

    /// <summary>
    /// Creates new AutoPart rows from master parts with default settings. The created
    /// rows are optionally linked to a template in the same operation.
    /// </summary>
    public async Task<List<EMAutoPart>> CreateAutoPartsAsync(
        IEnumerable<int> masterPartIds,
        int? templateId)
    {
        // This defaults object only drives ApplyAddAs and ApplyCalculateFrom. As a result, new
        // rows get the same add-as and calculate-from columns that an edited part with these
        // settings would write.
        var defaults = new EMAutoPart
        {
            Factor = 1,
            IsAdjustable = true,
            CalculateFrom = EMAutoPartCalculateFrom.None
        };
        DateTime now = DateTime.Now;

        var created = new List<AutoParts>();
        // Distinct keeps repeated master IDs from creating duplicate rows. For example, [5, 5, 8]
        // creates two AutoParts.
        foreach (int masterPartId in masterPartIds.Distinct())
        {
            var ap = new AutoParts
            {
                PartId = masterPartId,
                UseThisFactor = defaults.Factor,
                IsAdjustable = 1,
                IsMegaAutoPart = 0,
                UserId = _context.CurrentUserID,
                CreateDate = now
            };
            defaults.ApplyAddAs(ap);
            defaults.ApplyCalculateFrom(ap);
            created.Add(ap);

            if (templateId.HasValue)
            {
                // The link refers to the new part through its navigation property, so its
                // AutoPartID is filled in after the insert within the same save. When templateId
                // is null, no links are made.
                _context.AutoPartTemplateParts.Add(new AutoPartTemplateParts
                {
                    AutoPartTemplateID = templateId.Value,
                    AutoPart = ap,
                    UserID = _context.CurrentUserID,
                    CreateDate = now
                });
            }
        }
        _context.AutoParts.AddRange(created);
        await _context.SaveChangesAsync();

        // The generated keys exist only after the save. The rows are reloaded through
        // LoadPartsAsync so callers get the same shape that GetLibraryAsync returns.
        List<int> newIds = created.Select(r => r.AutoPartId).ToList();
        return await LoadPartsAsync(
            _context.AutoParts.Where(a => newIds.Contains(a.AutoPartId)));
    }

    /// <summary>
    /// Saves the editable settings of an existing AutoPart back to the library.
    /// </summary>
    public async Task SaveAutoPartAsync(EMAutoPart part)
    {
        // A new part is rejected before anything is attached to the context.
        if (part.ID == 0)
        {
            throw new InvalidOperationException(
                "SaveAutoPartAsync only updates existing AutoParts; create via CreateAutoPartsAsync.");
        }

        // The row is attached before its properties are assigned. Change tracking can then flag
        // only the columns that ApplyEditableColumns sets, and every other column stays as stored.
        var row = new AutoParts { AutoPartId = part.ID };
        _context.AutoParts.Attach(row);
        ApplyEditableColumns(part, row);
        await _context.SaveChangesAsync();
    }

    // The columns the library editor changes: factor, adjustable and mega flags, phase,
    // assembly, dynamic flags, and the add-as and calculate-from flags.
    private static void ApplyEditableColumns(EMAutoPart part, AutoParts row)
    {
        // Boolean settings are stored as 0/1 shorts. The add-as and calculate-from columns are
        // written by the part's own Apply methods.
        row.UseThisFactor = part.Factor;
        row.IsAdjustable = (short)(part.IsAdjustable ? 1 : 0);
        row.IsMegaAutoPart = (short)(part.IsMegaPart ? 1 : 0);
        row.AutoPartPhaseId = part.AutoPartPhaseID;
        row.PartAssemblyId = part.PartAssemblyID;
        row.Dynamic1 = part.Dynamic1;
        row.Dynamic2 = part.Dynamic2;
        row.Dynamic3 = part.Dynamic3;
        row.Dynamic4 = part.Dynamic4;
        part.ApplyAddAs(row);
        part.ApplyCalculateFrom(row);
    }

    /// <summary>
    /// Applies one criterion's working state to a set of AutoParts under the current
    /// logged-in session (UserId = CurrentUserID, CreateDate = Now).
    /// </summary>
    public async Task SaveCriterionAssignmentsAsync(
        EMAutoPartCriterion criterion,
        int itemId,
        int divisionId,
        Dictionary<int, bool> includeByAutoPartId)
    {
        // The criterion's rows (CAT codes, product types, categories) are written first.
        await PropagateIncludeFlagsAsync(itemId, includeByAutoPartId, divisionId, criterion);

        // This flag chooses the path taken below. When it is true, existing rows with this
        // FactorId are deleted and replaced. When it is false, existing divisor rows are
        // retargeted in place and then new divisor rows are added.
        bool factorApplies = EMAutoPartCriterion.IsPricingFactorApplicable(
            criterion.AppliesToFactor, criterion.IsLineItemDependent);

        (int inclusive, int exclusive, int supplierId) = criterion.ScopeKeys();
        // The dictionary keys decide which parts are touched; entries flagged false are processed
        // just like those flagged true.
        IEnumerable<int> partIds = includeByAutoPartId.Keys;
        int? factorId = criterion.FactorId;
        // When the criterion names a field, the matching parts are loaded tracked, and each one is
        // passed with its flag to FlexFieldLedgerEntry.Touch.
        if (criterion.FieldName != null)
        {
            List<AutoParts> casualties = await _context.AutoParts
                .Where(a => partIds.Contains(a.AutoPartId)).ToListAsync();
            foreach (AutoParts part in casualties)
            {
                if (!includeByAutoPartId.TryGetValue(part.AutoPartId, out bool value)) continue;
                FlexFieldLedgerEntry.Touch(part, criterion.FieldName, value);
            }
        }
        if (!factorApplies)
        {
            // This query is tracked because the rows are changed in place. A row matches when it
            // belongs to a listed part, has this FactorId or the divisor type, and belongs to the
            // criterion's supplier.
            List<AutoPartFactors> divisors = await _context.AutoPartFactors
                .Where(f => partIds.Contains(f.AutoPartId)
                            && (f.FactorId == factorId
                            || f.PricingFactorType == (byte)EMAutoPartPricingFactorType.FactorDivisor)
                            && f.SupplierId == supplierId).ToListAsync();
            foreach (AutoPartFactors fact in divisors)
            {
                if (!includeByAutoPartId.TryGetValue(fact.AutoPartId, out bool included)) continue;
                // An included part with no FactorId on the criterion gets itemId; every other case
                // gets the inclusive scope key. For example, with itemId 40 and inclusive 12, an
                // included part gets 40 and an excluded part gets 12.
                int newTypeId = included && criterion.FactorId == null
                    ? itemId : inclusive;
                fact.TypeId = newTypeId;
                fact.InclusiveItemId = newTypeId;
                fact.ExclusiveItemId = newTypeId;
                // Rows that carry a FactorId take the supplying division. Rows without one are
                // stamped deactivated when their new TypeId differs from the inclusive key.
                if (fact.FactorId != null) fact.SupplyingDivisionId = divisionId;
                else if (fact.TypeId != inclusive)
                {
                    fact.DeactivatedOn = DateTime.Now;
                    fact.DeactivatedBy = _context.CurrentUserID;
                }
            }
        }
        else
        {
            // This query is tracked so the matching rows can be deleted. It loads every row for
            // the listed parts whose FactorId equals the criterion's FactorId.
            List<AutoPartFactors> stale = await _context.AutoPartFactors
                .Where(f => partIds.Contains(f.AutoPartId)
                            && f.FactorId == factorId).ToListAsync();
            foreach (AutoPartFactors fact in stale)
            {
                if (includeByAutoPartId.ContainsKey(fact.AutoPartId))
                {
                    FactorRowLedgerEntry.Remove(fact);
                    _context.AutoPartFactors.Remove(fact);
                }
            }
        }

        // A new row is added for every key, whatever its flag. Factor is 1 when the factor applies
        // and 0 otherwise.
        foreach (KeyValuePair<int, bool> pair in includeByAutoPartId)
        {
            AutoPartFactors row = new AutoPartFactors
            {
                AutoPartId = pair.Key,
                FactorId = criterion.FactorId,
                Factor = factorApplies ? 1 : 0,
                DivisionRowId = 0,
                IncludeEquipment = 0,
                FormulaReplacement = string.Empty,
                UserId = _context.CurrentUserID,
                CreateDate = DateTime.Now
            };
            // Only divisor rows carry the item, scope, division and supplier columns. Factor rows
            // leave them at their defaults.
            if (!factorApplies)
            {
                row.TypeId = itemId;
                row.InclusiveItemId = itemId;
                row.ExclusiveItemId = itemId;
                row.SupplyingDivisionId = divisionId;
                row.PricingFactorType = (byte)EMAutoPartPricingFactorType.FactorDivisor;
                row.SupplierId = supplierId;
            }
            FactorRowLedgerEntry.Touch(row);
            _context.AutoPartFactors.Add(row);
        }

        // The flag updates, the retargeted or deleted rows and the new rows are all committed in
        // this one save.
        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Merges one or more AutoPart rows into a survivor by retiring the merged rows.
    /// </summary>
    public async Task MergeAsync(int survivorId, HashSet<int> mergedIds)
    {
        // Each merged ID gets a stub with only IsRetired marked, so no other column is written and
        // no row is loaded first.
        foreach (int mergedId in mergedIds)
        {
            var retired = new AutoParts { AutoPartId = mergedId, IsRetired = true };
            _context.AutoParts.Attach(retired);
            _context.Entry(retired).Property(a => a.IsRetired).IsModified = true;
        }
        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Deletes an AutoPart. If any document references it (ProjectBOMItems,
    /// ServiceTicketParts, or TempQQParts), the row is retired instead — deleting
    /// it would orphan those document rows.
    /// </summary>
    public async Task<bool> DeleteAutoPartAsync(int autoPartId)
    {
        // The template links are queued before the branch below. Both branches save, so the links
        // are removed whether the part is retired or deleted.
        List<int> templateLinkIds = await _context.AutoPartTemplateParts
            .AsNoTracking()
            .Where(l => l.AutoPartID == autoPartId)
            .Select(l => l.AutoPartTemplatePartID)
            .ToListAsync();

        _context.AutoPartTemplateParts.RemoveRange(
            templateLinkIds.Select(id => new AutoPartTemplateParts { AutoPartTemplatePartID = id }));

        // The three checks run one after another, and the || operator skips the later queries once
        // an earlier one finds a reference.
        bool isReferenced = (await _context.ProjectBomitems.AsNoTracking().AnyAsync(b => b.AutoPartId == autoPartId))
            || (await _context.ServiceTicketParts.AsNoTracking().AnyAsync(b => b.AutoPartId == autoPartId))
            || (await _context.TempQQParts.AsNoTracking().AnyAsync(b => b.AutoPartID == autoPartId));

        if (isReferenced)
        {
            var retired = new AutoParts { AutoPartId = autoPartId, IsRetired = true };
            _context.AutoParts.Attach(retired);
            _context.Entry(retired).Property(a => a.IsRetired).IsModified = true;
            await _context.SaveChangesAsync();
            // A return of true tells the caller that the part was retired rather than deleted.
            return true;
        }

        // Parts that were merged into this one have MergedIntoAutoPartID cleared before it
        // disappears. The part's own row is excluded.
        List<int> mergedFromIds = await _context.AutoParts
            .AsNoTracking()
            .Where(a => a.MergedIntoAutoPartID == autoPartId && a.AutoPartId != autoPartId)
            .Select(a => a.AutoPartId)
            .ToListAsync();
        foreach (var id in mergedFromIds)
        {
            var mergedAutoPart = new AutoParts { AutoPartId = id, MergedIntoAutoPartID = null };
            _context.AutoParts.Attach(mergedAutoPart);
            _context.Entry(mergedAutoPart).Property(a => a.MergedIntoAutoPartID).IsModified = true;
        }

        // Join rows in four tables are collected by key so they can be removed together with the
        // part in the same save.
        List<int> autoPartCategoryIds = await _context.AutoPartMFGCodes
            .AsNoTracking()
            .Where(r => r.AutoPartId == autoPartId)
            .Select(r => r.AutoPartMFGCodeJoinId)
            .ToListAsync();
        List<int> autoPartTypeIds = await _context.AutoPartProductTypes
            .AsNoTracking()
            .Where(r => r.AutoPartId == autoPartId)
            .Select(r => r.AutoPartProductJoinId)
            .ToListAsync();
        List<int> autoPartProductCategoriesIds = await _context.AutoPartProductCategories
            .AsNoTracking()
            .Where(r => r.AutoPartID == autoPartId)
            .Select(r => r.AutoPartProductCategoryID)
            .ToListAsync();
        List<int> autoPartPartCategoriesIds = await _context.AutoPartPartsCategories
            .AsNoTracking()
            .Where(r => r.AutoPartID == autoPartId)
            .Select(r => r.AutoPartPartsCategoryID)
            .ToListAsync();

        _context.AutoPartMFGCodes.RemoveRange(autoPartCategoryIds.Select(id => new AutoPartMFGCodes { AutoPartMFGCodeJoinId = id }));
        _context.AutoPartProductTypes.RemoveRange(autoPartTypeIds.Select(id => new AutoPartProductTypes { AutoPartProductJoinId = id }));
        _context.AutoPartProductCategories.RemoveRange(autoPartProductCategoriesIds.Select(id => new AutoPartProductCategories { AutoPartProductCategoryID = id }));
        _context.AutoPartPartsCategories.RemoveRange(autoPartPartCategoriesIds.Select(id => new AutoPartPartsCategories { AutoPartPartsCategoryID = id }));
        _context.AutoParts.Remove(new AutoParts { AutoPartId = autoPartId });
        await _context.SaveChangesAsync();

        // A return of false means the row and its join rows were physically deleted.
        return false;
    }

    /// <summary>
    /// Returns the AutoPart phase lookup, ordered by name.
    /// </summary>
    public async Task<List<EMAutoPartPhase>> GetPhasesAsync()
    {
        List<AutoPartPhases> phases = await _context.AutoPartPhases
            .AsNoTracking()
            .ToListAsync();
        // Sorting happens in memory after mapping, on the mapped Name value.
        return phases.Select(EMAutoPartPhase.ConvertBaseProperties)
            .OrderBy(p => p.Name)
            .ToList();
    }
}
