using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.BusinessObjects
{
    public partial class EMDropDownValues
    {
        /// <summary>
        /// Rebuilds DefaultInstallNotes for the four note types. The result holds one row per
        /// current (type, item text) pair, and each row carries the current DropDownListItemId.
        /// </summary>
        public async Task SyncDefaultInstallNotesAsync()
        {
            // Only the 4 note drop-down list types flow into DefaultInstallNotes. Each type maps to the
            // drop-down list whose items supply its note types.
            var listTextsByType = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "Note",              "Project Note Types"    },
                { "Project Document",  "Project Document Types"},
                { "Phone Message",     "Message Type/RE"       },
                { "Employee Document", "Employee Document Types" }
            };
            var validTypes = listTextsByType.Keys.ToList();

            // One transaction covers the reads and the writes. If SaveChangesAsync throws, the
            // transaction is disposed without Commit, so no removals, updates or inserts are kept.
            using var tx = await _context.Database.BeginTransactionAsync();

            // Each validType maps to a DropDownLists.DropDownListText that is UNIQUE within the
            // drop-down library (e.g. "Note" -> "Project Note Types"), so we resolve the parent
            // list id per validType via the unique DropDownListText rather than by
            // DropDownListType.DropDownListTypeText, which is NOT unique (e.g. both "Project Note
            // Types" and "Prospect Note Types" have type text "Notes", and "Message Type/RE ..."
            // and "Messaging Analysis Type" both have "Text Dropdowns"). Relying on the type text
            // risks picking up rows from unrelated parent lists.
            var listTexts = listTextsByType.Values.Distinct().ToList();
            var listsByText = await _context.DropDownLists
                .AsNoTracking()
                .Where(l => listTexts.Contains(l.DropDownListText.Trim()))
                .Select(l => new { l.DropDownListId, ListText = l.DropDownListText })
                .ToListAsync();

            // When several lists share the same normalized text, only the first one returned is
            // used.
            var listIdsByTextGrouped = listsByText
                .GroupBy(l => NormalizeKey(l.ListText))
                .ToDictionary(g => g.Key, g => g.First().DropDownListId);

            var listIds = listIdsByTextGrouped.Values.ToList();

            var allItems = await _context.DropDownListItems
                .AsNoTracking()
                .Where(i => listIds.Contains(i.DropDownListId) && i.Deleted == 0)
                .Select(i => new { i.DropDownListItemId, i.DropDownListId, ItemText = i.DropDownListItemText })
                .ToListAsync();

            // Exclude rows pointing at a CorporateDivisionDropDown whose Active flag is off, so an
            // inactive item can never win a pulldown key lookup AND block a fresh item for a key
            // that legitimately needed one.
            var ddItemIds = allItems.Select(i => i.DropDownListItemId).ToList();
            // Items with no CorporateDivisionDropDown row are kept. Only rows explicitly marked
            // inactive remove an item.
            var inactiveIds = (await _context.CorporateDivisionDropDown
                .AsNoTracking()
                .Where(c => ddItemIds.Contains(c.DropDownListItemId) && c.Active == 0)
                .Select(c => c.DropDownListItemId)
                .Distinct()
                .ToListAsync()).ToHashSet();
            allItems = allItems.Where(i => !inactiveIds.Contains(i.DropDownListItemId)).ToList();

            // Build a lookup of (PickList name, ItemText) -> DropDownListItemId from the CURRENT configuration.
            var itemIdLookup = new Dictionary<(string pickList, string itemText), int>();
            foreach (var type in validTypes)
            {
                var listText = listTextsByType[type];
                if (listIdsByTextGrouped.TryGetValue(NormalizeKey(listText), out var listId))
                {
                    foreach (var item in allItems.Where(i => i.DropDownListId == listId))
                    {
                        // Both parts of the key are normalized. This lets stored rows match even
                        // when their casing or spacing differs from the drop-down text.
                        var key = (PickList: NormalizeKey(type), ItemText: NormalizeKey(item.ItemText));
                        // First match wins when the same text appears more than once.
                        if (!itemIdLookup.ContainsKey(key))
                        {
                            itemIdLookup[key] = item.DropDownListItemId;
                        }
                    }
                }
            }

            // This filter compares TypeName exactly under the database collation. Rows outside the
            // four types are never loaded, so they are never touched.
            var existingNotes = await _context.DefaultInstallNotes.Where(s => validTypes.Contains(s.TypeName)).ToListAsync();

            var notesToRemove = new List<DefaultInstallNotes>();
            foreach (var row in existingNotes)
            {
                var norm = (NormalizeKey(row.TypeName), NormalizeKey(row.NoteType));
                // A row whose normalized pair is absent from the lookup is deleted. This covers
                // items that were deleted, made inactive or renamed, and parent lists that can no
                // longer be found.
                if (!itemIdLookup.TryGetValue(norm, out var currentId))
                {
                    // The (PickList, NoteType) pair no longer exists in the current drop-down configuration.
                    notesToRemove.Add(row);
                }
                else
                {
                    // Only write when the value actually changes.
                    if (!row.DropDownListItemId.HasValue || row.DropDownListItemId.Value != currentId)
                    {
                        // A row whose link is still correct is not modified, so no UPDATE is sent
                        // for it.
                        row.DropDownListItemId = currentId;
                    }
                }
            }

            if (notesToRemove.Count > 0)
            {
                _context.DefaultInstallNotes.RemoveRange(notesToRemove);
            }

            // For any (PickList, ItemText) currently in the drop-down library that doesn't yet have a row,
            // create one with the CURRENT DropDownListItemId from the source list.
            var existingKeys = new HashSet<(string, string)>(
                existingNotes.Except(notesToRemove).Select(s => (NormalizeKey(s.TypeName), NormalizeKey(s.NoteType))));

            var missing = new List<DefaultInstallNotes>();
            foreach (var kvp in itemIdLookup)
            {
                var typeNorm         = kvp.Key.pickList;
                var noteTypeNorm     = kvp.Key.itemText;
                var key              = (typeNorm, noteTypeNorm);
                if (existingKeys.Contains(key)) continue;

                // This always finds a match, because every lookup key was built from a validTypes
                // entry.
                var validTypeName = validTypes.First(t => NormalizeKey(t) == typeNorm);
                if (!listIdsByTextGrouped.TryGetValue(NormalizeKey(listTextsByType[validTypeName]), out var listId)) continue;

                // Pull the original-cased item text from the source row for display continuity
                var originalText = allItems.Where(i => i.DropDownListId == listId && NormalizeKey(i.ItemText) == noteTypeNorm)
                                           .Select(i => i.ItemText)
                                           .FirstOrDefault();
                // Items whose text is blank or whitespace are never inserted.
                if (string.IsNullOrWhiteSpace(originalText)) continue;

                missing.Add(new DefaultInstallNotes
                {
                    TypeName             = validTypeName,
                    NoteType             = originalText,
                    DropDownListItemId   = kvp.Value
                });
            }

            if (missing.Count > 0)
            {
                _context.DefaultInstallNotes.AddRange(missing);
            }

            // The removals, link updates and inserts are written in a single SaveChanges call.
            await _context.SaveChangesAsync();
            tx.Commit();
        }

        /// <summary>
        /// Returns false when no "Project Types" item matches or when RequiresImplementation is
        /// null. Any nonzero value returns true.
        /// </summary>
        public async Task<bool> CanProjectTypeTriggerOrderDueLogicAsync(string projectType)
        {
            var result = await _context.DropDownListItems
                .Where(d => d.DropDownListItemText.TrimEnd() == projectType.TrimEnd() && d.ParentList.DropDownListText == "Project Types")
                .Select(d => d.CorporateDivisionDropDown.RequiresImplementation ?? 0)
                .FirstOrDefaultAsync();

            return Convert.ToBoolean(result);
        }
    }

    public class EMGlobalSettings : EMObject
    {
        private EMUserSettings CurrentUser { get; set; }
        private List<EMCorporateDivisionSettings> CorporateDivisionSettings { get; set; }

        public bool HasTeknion { get; set; }

        public EMGlobalSettings()
        {
            // The list is created here so that CorporateDivisionSettings is never null after
            // construction.
            CorporateDivisionSettings = new List<EMCorporateDivisionSettings>();
        }
    }
}
