using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories;

/// <summary>
/// Manages the auto part library, including retiring and merging auto parts.
/// </summary>
public partial class EMAutoPartLibraryRepository
{
    /// <summary>
    /// Merges the selected auto parts into the surviving auto part. The merged
    /// ones are retired and stamped with where they merged into.
    /// </summary>
    public async Task MergeAutoPartsAsync(int survivorId, HashSet<int> mergedIds)
    {
        // At least one merged part is required before any lookup runs.
        if (mergedIds == null || mergedIds.Count == 0)
        {
            throw new ArgumentException("Choose at least one auto part to merge.", nameof(mergedIds));
        }
        if (mergedIds.Contains(survivorId))
        {
            throw new InvalidOperationException("An auto part cannot be merged into itself.");
        }

        // Loaded together so existence, master part and retired checks run in one query.
        var allIds = mergedIds.Concat(new[] { survivorId }).ToList();

        // All selected auto parts must belong to one master part.
        var parts = await _context.AutoParts.AsNoTracking()
            .Where(a => allIds.Contains(a.AutoPartId))
            .Select(a => new { a.AutoPartId, a.PartId, a.IsRetired })
            .ToListAsync();
        // The set excludes the survivor, so allIds has no duplicates and a count mismatch means
        // some id matched no row.
        if (parts.Count != allIds.Count)
        {
            throw new InvalidOperationException("One or more auto parts no longer exist.");
        }
        if (parts.Select(p => p.PartId).Distinct().Count() > 1)
        {
            throw new InvalidOperationException("Only auto parts for the same master part can be merged.");
        }
        // Single cannot fail here: the count check above guarantees the survivor's row was loaded.
        if (parts.Single(p => p.AutoPartId == survivorId).IsRetired)
        {
            throw new InvalidOperationException("The surviving auto part has been retired.");
        }

        // Template parts that reference a merged auto part are moved to the survivor.
        var templateParts = await _context.AutoPartTemplateParts.AsNoTracking()
            .Where(l => allIds.Contains(l.AutoPartID))
            .Select(l => new { l.AutoPartTemplatePartID, l.AutoPartID, l.AutoPartTemplateID })
            .ToListAsync();

        // Templates the survivor already belongs to, so no duplicate membership is created for it.
        var currentKeys = templateParts
            .Where(l => l.AutoPartID == survivorId)
            .Select(l => l.AutoPartTemplateID)
            .ToHashSet();

        var now = DateTime.Now;
        var currentUserId = _context.CurrentUserID;
        foreach (var templateId in templateParts
            .Where(l => l.AutoPartID != survivorId)
            .Select(l => l.AutoPartTemplateID)
            .Distinct())
        {
            // Add returns false when the survivor already has the template, so each template gets
            // at most one new row; with merged parts 2 and 3 both in template 7 and the survivor
            // not, one row is added.
            if (currentKeys.Add(templateId))
            {
                _context.AutoPartTemplateParts.Add(new AutoPartTemplateParts
                {
                    AutoPartTemplateID = templateId,
                    AutoPartID = survivorId,
                    UserID = currentUserId,
                    CreateDate = now
                });
            }
        }

        // The survivor now carries every template, so the merged auto parts' rows are removed.
        _context.AutoPartTemplateParts.RemoveRange(
            templateParts.Where(l => l.AutoPartID != survivorId)
                .Select(l => new AutoPartTemplateParts { AutoPartTemplatePartID = l.AutoPartTemplatePartID }));

        // Auto parts that were earlier merged into one of the merged ones follow them to the survivor.
        var mergedParts = await _context.AutoParts.AsNoTracking()
            .Where(a => a.MergedIntoAutoPartID != null
                && mergedIds.Contains(a.MergedIntoAutoPartID.Value)
                && a.AutoPartId != a.MergedIntoAutoPartID)
            .Select(a => a.AutoPartId)
            .ToListAsync();

        // Retire the merged auto parts and record where they went. Only the two
        // merge columns are touched, so nothing else on the row is overwritten.
        foreach (var mergedPartId in mergedIds.Concat(mergedParts.Where(id => !allIds.Contains(id))))
        {
            // The stub carries only the key and the two merge columns; attaching it lets the
            // update skip a load of the full row.
            var autoPart = new AutoParts
            {
                AutoPartId = mergedPartId,
                IsRetired = true,
                MergedIntoAutoPartID = survivorId
            };
            _context.AutoParts.Attach(autoPart);
            var entry = _context.Entry(autoPart);
            entry.Property(a => a.IsRetired).IsModified = true;
            entry.Property(a => a.MergedIntoAutoPartID).IsModified = true;
        }

        // One save commits the template moves, row removals and retirements together, so a failure
        // leaves none of them applied.
        await _context.SaveChangesAsync();
    }
}
