/*
 * Reads and edits help desk setup through one EF Core context: incident groups, incident types
 * (items of a drop-down list), the join rows that link types to groups, surveys and keywords, and
 * group membership. Reads are no-tracking queries that project anonymous rows; the trimming and
 * the case-insensitive sorting happen in memory after materialisation. Writes either add new
 * entities or attach key-only stub entities and mark just the changed columns, so SaveChangesAsync
 * issues narrow updates and deletes. Group create and save first run ValidateGroupAsync, which
 * calls IsGroupNameTakenAsync, and each write method ends in a single SaveChangesAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
namespace jalvoTec.Repositories
{
    /// <summary>
    /// Help desk setup: incident groups with incident levels, group / incident-type
    /// assignments, per-incident-type survey and keyword assignments, and the group
    /// membership (users in a group). Writes are small and targeted - link rows are
    /// inserted / removed and changed columns updated field-by-field.
    /// </summary>
    public class EMHelpDeskRepository : IEMHelpDeskRepository
    {
        /// <summary>
        /// ValidateGroupAsync applies this limit to both the trimmed group name and the trimmed
        /// incident level, so an 86-character value is rejected and an 85-character one is
        /// accepted.
        /// </summary>
        private const int MaxNameLength = 85;
        /// <summary>
        /// All queries and changes go through this context, and the stub entities attached by the
        /// write methods are tracked by it.
        /// </summary>
        private readonly EMDataContext _context;
        public EMHelpDeskRepository(EMDataContext context)
        {
            _context = context;
        }
        /// <summary>An active drop-down list's items, with the list's trimmed name.</summary>
        private IQueryable<DropDownListItems> ListItems(string listName) =>
            _context.DropDownListItems.AsNoTracking()
                .Where(i => i.Deleted == 0 && _context.DropDownLists.Any(l =>
                    l.DropDownListId == i.DropDownListId && l.DropDownListText.Trim() == listName));
        // ---- Groups ----
        public async Task<List<EMHelpDeskGroup>> GetGroupsAsync()
        {
            // This is left as an unexecuted query, so its Any test becomes part of the SQL below
            // and IncidentTypeCount counts only join rows whose type is an active item of that
            // list.
            var incidentTypes = ListItems("Help Desk Incident Type");
            // MemberCount counts distinct enabled users. For example, member rows for users 4, 4
            // and 7, where user 7 is disabled, give a count of 1.
            var rows = await _context.HelpDeskIncidentGroups.AsNoTracking()
                .Where(g => g.Deleted == 0)
                .Select(g => new
                {
                    g.HelpDeskGroupId,
                    g.GroupName,
                    g.HelpDeskIncidentLevel,
                    MemberCount = _context.HelpDeskIncidentGroupMembers
                        .Where(m => m.HelpDeskGroupId == g.HelpDeskGroupId
                            && _context.Users.Any(u => u.UserId == m.UserId && u.Disabled == 0))
                        .Select(m => m.UserId)
                        .Distinct()
                        .Count(),
                    IncidentTypeCount = _context.HelpDeskIncidentGroupJoin
                        .Where(j => j.HelpDeskGroupId == g.HelpDeskGroupId
                            && incidentTypes.Any(t => t.DropDownListItemId == j.HelpDeskTypeId))
                        .Select(j => j.HelpDeskTypeId)
                        .Distinct()
                        .Count()
                })
                .ToListAsync();
            // The trimming and sorting run in memory on the materialised rows. A null GroupName
            // stays null, and the ordinal ignore-case comparer sorts nulls first.
            return rows
                .Select(g => new EMHelpDeskGroup
                {
                    ID = g.HelpDeskGroupId,
                    Name = g.GroupName?.Trim(),
                    IncidentLevel = g.HelpDeskIncidentLevel?.Trim(),
                    MemberCount = g.MemberCount,
                    IncidentTypeCount = g.IncidentTypeCount
                })
                .OrderBy(g => g.Name, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }
        public async Task<List<EMUser>> GetActiveUsersAsync()
        {
            // Only users with Disabled == 0 are loaded, which is why Enabled is set to true for
            // every result below.
            var rows = await _context.Users.AsNoTracking()
                .Where(u => u.Disabled == 0)
                .Select(u => new { u.UserId, u.FullName, u.UserName, u.EmailAddress })
                .ToListAsync();
            return rows
                .Select(u => new EMUser
                {
                    ID = u.UserId,
                    FullName = u.FullName?.Trim(),
                    UserName = u.UserName?.Trim(),
                    EmailAddress = u.EmailAddress?.Trim(),
                    Enabled = true
                })
                .OrderBy(u => u.FullName, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }
        // ---- Members ----
        /// <summary>The user ids linked to a group.</summary>
        public async Task<HashSet<int>> GetMemberIdsAsync(int groupId)
        {
            // Unlike MemberCount in GetGroupsAsync, this does not filter out disabled users.
            // Duplicate member rows collapse into the set.
            return new HashSet<int>(await _context.HelpDeskIncidentGroupMembers.AsNoTracking()
                .Where(m => m.HelpDeskGroupId == groupId)
                .Select(m => m.UserId)
                .ToListAsync());
        }
        public async Task<List<string>> GetIncidentLevelsAsync()
        {
            // The results are ordered by the item Priority. After trimming, null and
            // whitespace-only texts are dropped and case-insensitive duplicates are removed.
            var rows = await ListItems("Help Desk Incident Levels")
                .Select(i => new { i.DropDownListItemText, i.Priority })
                .ToListAsync();
            return rows
                .OrderBy(l => l.Priority)
                .Select(l => l.DropDownListItemText?.Trim())
                .Where(l => !string.IsNullOrEmpty(l))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
        }
        public async Task<bool> IsGroupNameTakenAsync(string name, int excludeGroupId)
        {
            // If name is null, trimmed stays null, and string.Equals then matches any group whose
            // GroupName is null.
            string trimmed = name?.Trim();
            // excludeGroupId lets a group being edited keep its own name, and CreateGroupAsync
            // passes 0 here. Deleted groups are skipped, so their names can be reused.
            var existing = _context.HelpDeskIncidentGroups.AsNoTracking()
                .Where(g => g.Deleted == 0 && g.HelpDeskGroupId != excludeGroupId)
                .Select(g => g.GroupName);
            // The comparison runs in memory over every live group name, trimmed and ignoring case,
            // so " Tier 2" clashes with "tier 2".
            return (await existing.ToListAsync()).Any(n =>
                string.Equals(n?.Trim(), trimmed, StringComparison.OrdinalIgnoreCase));
        }
        public async Task<EMHelpDeskGroup> CreateGroupAsync(string name, string incidentLevel)
        {
            (string trimmedName, string trimmedLevel) = await ValidateGroupAsync(name, incidentLevel, 0);
            // Validation has already thrown on bad input by this point, so nothing is added to the
            // context for an invalid name or level. Incident level and name are stored trimmed.
            var group = new HelpDeskIncidentGroups
            {
                GroupName = trimmedName,
                HelpDeskIncidentLevel = trimmedLevel,
                CreateDate = DateTime.Now,
                Priority = 999,
                IsPublic = 1,
                Deleted = 0
            };
            _context.HelpDeskIncidentGroups.Add(group);
            await _context.SaveChangesAsync();
            // The returned ID is read from the entity after the save, which is where EF sets a
            // store-generated key.
            return new EMHelpDeskGroup { ID = group.HelpDeskGroupId, Name = trimmedName, IncidentLevel = trimmedLevel };
        }
        public async Task SaveGroupAsync(EMHelpDeskGroup group, List<int> addedUserIds, List<int> removedUserIds)
        {
            // An ID of 0 marks an unsaved group, which belongs in CreateGroupAsync. Both user-id
            // lists must be non-null, because Distinct and the HashSet constructor reject null.
            if (group == null || group.ID == 0)
                throw new ArgumentException("A saved group is required.", nameof(group));
            (string name, string level) = await ValidateGroupAsync(group.Name, group.IncidentLevel, group.ID);
            // For example, added [3, 3, 5] and removed {5, 8} give added [3, 5] and changedIds [3,
            // 5, 5, 8]. The repeated 5 is harmless inside Contains.
            var added = addedUserIds.Distinct().ToList();
            var removed = new HashSet<int>(removedUserIds);
            var changedIds = added.Concat(removed).ToList();
            // Only the member rows for affected users are read, and the database is skipped
            // entirely when both lists are empty. These instances are untracked, and RemoveRange
            // below attaches the matching ones as deletions.
            List<HelpDeskIncidentGroupMembers> existing = changedIds.Count == 0
                ? new List<HelpDeskIncidentGroupMembers>()
                : await _context.HelpDeskIncidentGroupMembers.AsNoTracking()
                    .Where(m => m.HelpDeskGroupId == group.ID && changedIds.Contains(m.UserId))
                    .Select(m => new HelpDeskIncidentGroupMembers
                    {
                        HelpDeskIncidentGroupMemberId = m.HelpDeskIncidentGroupMemberId,
                        HelpDeskGroupId = m.HelpDeskGroupId,
                        UserId = m.UserId
                    })
                    .ToListAsync();
            // The stub carries only the key and the two editable columns, so the save does not
            // overwrite CreateDate, Priority, IsPublic or Deleted.
            var g = new HelpDeskIncidentGroups { HelpDeskGroupId = group.ID, GroupName = name, HelpDeskIncidentLevel = level };
            // The stub must be attached before its properties can be marked modified. Marking only
            // these two makes the UPDATE set just GroupName and HelpDeskIncidentLevel.
            _context.HelpDeskIncidentGroups.Attach(g);
            _context.Entry(g).Property(x => x.GroupName).IsModified = true;
            _context.Entry(g).Property(x => x.HelpDeskIncidentLevel).IsModified = true;
            var existingUserIds = new HashSet<int>(existing.Select(m => m.UserId));
            // Users who are already members are not inserted again. A user in both lists who was
            // already a member ends up removed, and one who was not a member ends up added,
            // because removal looks only at existing rows.
            foreach (int userId in added.Where(id => !existingUserIds.Contains(id)))
            {
                _context.HelpDeskIncidentGroupMembers.Add(new HelpDeskIncidentGroupMembers { HelpDeskGroupId = group.ID, UserId = userId });
            }
            // Removing a user who has no member row does nothing. If a user has several member
            // rows for this group, all of them are deleted.
            _context.HelpDeskIncidentGroupMembers.RemoveRange(existing.Where(m => removed.Contains(m.UserId)));
            // One save applies the group update, the member inserts and the member deletes
            // together.
            await _context.SaveChangesAsync();
        }
        public async Task DeleteGroupAsync(int groupId)
        {
            // Soft delete, and drop the group's incident-type assignments.
            var joinIds = await _context.HelpDeskIncidentGroupJoin.AsNoTracking()
                .Where(j => j.HelpDeskGroupId == groupId)
                .Select(j => j.HelpDeskGroupJoinId)
                .ToListAsync();
            // Only Deleted is marked modified, so the UPDATE touches that one column and leaves
            // the member rows of the group in place. If no group has this key, the update affects
            // no rows and EF Core raises a DbUpdateConcurrencyException.
            var dead = new HelpDeskIncidentGroups { HelpDeskGroupId = groupId, Deleted = 1 };
            _context.HelpDeskIncidentGroups.Attach(dead);
            _context.Entry(dead).Property(g => g.Deleted).IsModified = true;
            // The key-only stubs are enough for EF to issue deletes by primary key. When the group
            // has no join rows, this removes nothing.
            _context.HelpDeskIncidentGroupJoin.RemoveRange(joinIds.Select(id => new HelpDeskIncidentGroupJoin
            {
                HelpDeskGroupJoinId = id,
                HelpDeskGroupId = groupId
            }));
            await _context.SaveChangesAsync();
        }
        /// <summary>Trims and validates a group's fields: required, within the column width,
        /// and unique ignoring case. Throws <see cref="ArgumentException"/> /
        /// <see cref="InvalidOperationException"/> with a message fit to show.</summary>
        private async Task<(string name, string level)> ValidateGroupAsync(string name, string incidentLevel,
            int excludeGroupId)
        {
            // Both fields are trimmed before checking, so "  Tier 2  " is stored as "Tier 2", and
            // a whitespace-only name fails the required check.
            string trimmedName = name?.Trim();
            string trimmedLevel = incidentLevel?.Trim();
            if (string.IsNullOrEmpty(trimmedName))
                throw new ArgumentException("A group name is required.");
            if (trimmedName.Length > MaxNameLength)
                throw new ArgumentException($"Group names can be at most {MaxNameLength} characters.");
            if (string.IsNullOrEmpty(trimmedLevel))
                throw new ArgumentException("An incident level is required.");
            if (trimmedLevel.Length > MaxNameLength)
                throw new ArgumentException($"Incident levels can be at most {MaxNameLength} characters.");
            // The uniqueness check comes last, so the database is only queried once both fields
            // pass the required and length checks.
            if (await IsGroupNameTakenAsync(trimmedName, excludeGroupId))
                throw new InvalidOperationException($"A group named \"{trimmedName}\" already exists.");
            return (trimmedName, trimmedLevel);
        }
        // ---- Incident types and their assignments ----
        public async Task<List<EMHelpDeskIncidentType>> GetIncidentTypesAsync()
        {
            // Incident types come from their drop-down list; groups and levels are counted
            // from the group join rows of non-deleted groups.
            var rows = await ListItems("Help Desk Incident Type")
                .Select(i => new { i.DropDownListItemId, i.DropDownListItemText, i.Priority })
                .ToListAsync();
            // typeIds feeds the Contains filters below, so join rows for deleted or unlisted
            // incident types are never read.
            var typeIds = rows.Select(t => t.DropDownListItemId).ToList();
            // Keyword join rows point at drop-down items, so confirm the item is active.
            var keywords = ListItems("Help Desk Incident Keywords");
            // The inner join drops links to deleted groups and carries each group's incident level
            // for the Levels column.
            var groupLinks = await _context.HelpDeskIncidentGroupJoin.AsNoTracking()
                .Where(j => typeIds.Contains(j.HelpDeskTypeId))
                .Join(_context.HelpDeskIncidentGroups.Where(g => g.Deleted == 0),
                    j => j.HelpDeskGroupId, g => g.HelpDeskGroupId,
                    (j, g) => new { j.HelpDeskTypeId, g.HelpDeskGroupId, g.HelpDeskIncidentLevel })
                .ToListAsync();
            // Survey links are only counted when their survey row still exists.
            var surveyLinks = await _context.HelpDeskIncidentSurveyJoin.AsNoTracking()
                .Where(j => typeIds.Contains(j.HelpDeskTypeId) && _context.SurveyNames.Any(s => s.SurveyId == j.SurveyId))
                .Select(j => new { j.HelpDeskTypeId, j.SurveyId })
                .ToListAsync();
            // Keyword links are only counted when the keyword is an active item of the keyword
            // list.
            var keywordLinks = await _context.HelpDeskIncidentKeywordJoin.AsNoTracking()
                .Where(j => typeIds.Contains(j.HelpDeskTypeId) && keywords.Any(k => k.DropDownListItemId == j.KeywordId))
                .Select(j => new { j.HelpDeskTypeId, j.KeywordId })
                .ToListAsync();
            // The counts and levels are computed in memory for each type. For example, linked
            // groups at levels "Low", "High" and "Low" give Levels "High, Low". Types are ordered
            // by Priority, then by trimmed name.
            return rows
                .OrderBy(t => t.Priority).ThenBy(t => t.DropDownListItemText?.Trim(), StringComparer.OrdinalIgnoreCase)
                .Select(t => new EMHelpDeskIncidentType
                {
                    ID = t.DropDownListItemId,
                    Name = t.DropDownListItemText?.Trim(),
                    GroupCount = groupLinks.Where(l => l.HelpDeskTypeId == t.DropDownListItemId).Select(g => g.HelpDeskGroupId).Distinct().Count(),
                    SurveyCount = surveyLinks.Where(l => l.HelpDeskTypeId == t.DropDownListItemId).Select(l => l.SurveyId).Distinct().Count(),
                    KeywordCount = keywordLinks.Where(l => l.HelpDeskTypeId == t.DropDownListItemId).Select(l => l.KeywordId).Distinct().Count(),
                    Levels = string.Join(", ", groupLinks.Where(l => l.HelpDeskTypeId == t.DropDownListItemId)
                        .Select(l => l.HelpDeskIncidentLevel?.Trim())
                        .Where(l => !string.IsNullOrEmpty(l))
                        .Distinct(StringComparer.OrdinalIgnoreCase)
                        .OrderBy(l => l, StringComparer.OrdinalIgnoreCase))
                })
                .ToList();
        }
        /// <summary>All surveys with their trimmed names, sorted by display name.</summary>
        public async Task<List<EMSurvey>> GetSurveysAsync()
        {
            // No deleted filter is applied here, so every survey row is returned.
            var rows = await _context.SurveyNames.AsNoTracking()
                .Select(s => new { s.SurveyId, s.SurveyName, s.DisplayName, s.Description })
                .ToListAsync();
            return rows
                .Select(s => new EMSurvey
                {
                    ID = s.SurveyId,
                    SurveyName = s.SurveyName?.Trim(),
                    DisplayName = s.DisplayName?.Trim(),
                    Description = s.Description?.Trim()
                })
                .OrderBy(s => s.DisplayName, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }
        public async Task<List<EMDropDownListItem>> GetKeywordsAsync()
        {
            // Priority is passed through to the result, but the list is sorted by the trimmed item
            // text, not by Priority.
            var rows = await ListItems("Help Desk Incident Keywords")
                .Select(i => new { i.DropDownListItemId, i.DropDownListId, i.DropDownListItemText, i.Priority })
                .ToListAsync();
            return rows
                .Select(k => new EMDropDownListItem
                {
                    ID = k.DropDownListItemId,
                    ParentListID = k.DropDownListId,
                    DropDownListItemText = k.DropDownListItemText?.Trim(),
                    Priority = k.Priority
                })
                .OrderBy(k => k.DropDownListItemText, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }
        public async Task<EMHelpDeskAssignments> GetAssignmentsAsync(int incidentTypeId)
        {
            var keywords = ListItems("Help Desk Incident Keywords");
            // Each set uses the same filters as the counts in GetIncidentTypesAsync, so links to
            // deleted groups, missing surveys or inactive keywords are hidden. The three queries
            // run one after another on the same context.
            return new EMHelpDeskAssignments
            {
                GroupIDs = new HashSet<int>(await _context.HelpDeskIncidentGroupJoin.AsNoTracking()
                    .Where(j => j.HelpDeskTypeId == incidentTypeId
                        && _context.HelpDeskIncidentGroups.Any(g => g.HelpDeskGroupId == j.HelpDeskGroupId && g.Deleted == 0))
                    .Select(j => j.HelpDeskGroupId)
                    .ToListAsync()),
                SurveyIDs = new HashSet<int>(await _context.HelpDeskIncidentSurveyJoin.AsNoTracking()
                    .Where(j => j.HelpDeskTypeId == incidentTypeId
                        && _context.SurveyNames.Any(s => s.SurveyId == j.SurveyId))
                    .Select(j => j.SurveyId)
                    .ToListAsync()),
                KeywordIDs = new HashSet<int>(await _context.HelpDeskIncidentKeywordJoin.AsNoTracking()
                    .Where(j => j.HelpDeskTypeId == incidentTypeId
                        && keywords.Any(k => k.DropDownListItemId == j.KeywordId))
                    .Select(j => j.KeywordId)
                    .ToListAsync())
            };
        }
        /// <summary>Adds only the rows that are not already linked, and removes exactly the
        /// rows that were removed from the grid (each delete pinned to its parent type).</summary>
        public async Task SaveAssignmentsAsync(int incidentTypeId, EMHelpDeskAssignments added, EMHelpDeskAssignments removed)
        {
            // All existing join rows for the type are read without filtering, so a removed id can
            // delete a link even to a deleted group. The added and removed objects and all their
            // id sets must be non-null.
            var groupRows = await _context.HelpDeskIncidentGroupJoin.AsNoTracking()
                .Where(j => j.HelpDeskTypeId == incidentTypeId)
                .Select(j => new { j.HelpDeskGroupJoinId, j.HelpDeskGroupId })
                .ToListAsync();
            var surveyRows = await _context.HelpDeskIncidentSurveyJoin.AsNoTracking()
                .Where(j => j.HelpDeskTypeId == incidentTypeId)
                .Select(j => new { j.HelpDeskSurveyJoinId, j.SurveyId })
                .ToListAsync();
            var keywordRows = await _context.HelpDeskIncidentKeywordJoin.AsNoTracking()
                .Where(j => j.HelpDeskTypeId == incidentTypeId)
                .Select(j => new { j.HelpDeskKeywordJoinId, j.KeywordId })
                .ToListAsync();
            var existingGroups = new HashSet<int>(groupRows.Select(r => r.HelpDeskGroupId));
            // Ids already linked to this type are skipped, so saving the same addition twice does
            // not create duplicate join rows.
            foreach (int id in added.GroupIDs.Where(id => !existingGroups.Contains(id)))
            {
                _context.HelpDeskIncidentGroupJoin.Add(new HelpDeskIncidentGroupJoin
                {
                    HelpDeskTypeId = incidentTypeId,
                    HelpDeskGroupId = id
                });
            }
            // The rows are deleted by join key only, using stubs. Every row for a removed group is
            // deleted, and ids in removed that have no row are ignored.
            _context.HelpDeskIncidentGroupJoin.RemoveRange(groupRows
                .Where(r => removed.GroupIDs.Contains(r.HelpDeskGroupId))
                .Select(r => new HelpDeskIncidentGroupJoin { HelpDeskGroupJoinId = r.HelpDeskGroupJoinId }));
            var existingSurveys = new HashSet<int>(surveyRows.Select(r => r.SurveyId));
            foreach (int id in added.SurveyIDs.Where(id => !existingSurveys.Contains(id)))
            {
                _context.HelpDeskIncidentSurveyJoin.Add(new HelpDeskIncidentSurveyJoin
                {
                    HelpDeskTypeId = incidentTypeId,
                    SurveyId = id
                });
            }
            _context.HelpDeskIncidentSurveyJoin.RemoveRange(surveyRows
                .Where(r => removed.SurveyIDs.Contains(r.SurveyId))
                .Select(r => new HelpDeskIncidentSurveyJoin { HelpDeskSurveyJoinId = r.HelpDeskSurveyJoinId }));
            var existingKeywords = new HashSet<int>(keywordRows.Select(r => r.KeywordId));
            foreach (int id in added.KeywordIDs.Where(id => !existingKeywords.Contains(id)))
            {
                _context.HelpDeskIncidentKeywordJoin.Add(new HelpDeskIncidentKeywordJoin
                {
                    HelpDeskTypeId = incidentTypeId,
                    KeywordId = id
                });
            }
            _context.HelpDeskIncidentKeywordJoin.RemoveRange(keywordRows
                .Where(r => removed.KeywordIDs.Contains(r.KeywordId))
                .Select(r => new HelpDeskIncidentKeywordJoin { HelpDeskKeywordJoinId = r.HelpDeskKeywordJoinId }));
            // One save applies the inserts and deletes for all three join tables together.
            await _context.SaveChangesAsync();
        }
    }
}
