/*
 * Reads and maintains user groups and their memberships through an EF Core data context, mapping
 * rows whose flags are stored as short numbers to EMUserGroup and EMUser objects. The read methods
 * run no-tracking queries and do the trimming, flag conversion and case-insensitive sorting in
 * memory once the query returns. SaveGroupAsync, CreateGroupAsync and DeleteGroupAsync each queue
 * their changes on the shared context and commit them with a single SaveChangesAsync call. Save
 * and create first pass the trimmed name to EnsureNameAvailableAsync, so an empty or duplicate
 * name throws before anything is queued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public class EMUserGroupRepository : IEMUserGroupRepository
    {
        /// <summary>
        /// Shared by every method. The write methods attach, add or remove entities on it and then
        /// commit them all in one save.
        /// </summary>
        private readonly EMDataContext _context;

        public EMUserGroupRepository(EMDataContext context)
        {
            _context = context;
        }

        public async Task<List<EMUserGroup>> GetGroupsAsync()
        {
            // Both counts run in the database as correlated subqueries. MemberCount counts
            // distinct users whose user row is enabled, and ActionItemCount counts distinct linked
            // drop-down items that are not deleted. For example, member rows for users 5, 5 and 9,
            // where user 9 is disabled, give a MemberCount of 1.
            var rows = await _context.UserGroups
                .AsNoTracking()
                .Where(g => g.Deleted == 0)
                .Select(g => new
                {
                    g.UserGroupId,
                    g.GroupName,
                    g.Web,
                    g.SendAlertOnHold,
                    g.SendAlertOnCancel,
                    MemberCount = _context.UserGroupMembers
                        .Where(m => m.UserGroupId == g.UserGroupId &&
                                    _context.Users.Any(u => u.UserId == m.UserId && u.Disabled == 0))
                        .Select(m => m.UserId)
                        .Distinct()
                        .Count(),
                    ActionItemCount = _context.MilestoneGroupJoin
                        .Where(j => j.UserGroupId == g.UserGroupId &&
                                    _context.DropDownListItems.Any(d => d.DropDownListItemId == j.DropDownListItemId && d.Deleted == 0))
                        .Select(j => j.DropDownListItemId)
                        .Distinct()
                        .Count()
                })
                .ToListAsync();

            // Mapping happens after ToListAsync so that Trim and the comparer run in memory. A
            // stored 1 becomes true and any other value becomes false. Sorting ignores case, so
            // "beta" comes before "Gamma", and a null name sorts first.
            return rows.Select(g => new EMUserGroup
            {
                ID = g.UserGroupId,
                Name = g.GroupName?.Trim(),
                Web = g.Web == 1,
                SendAlertOnHold = g.SendAlertOnHold == 1,
                SendAlertOnCancel = g.SendAlertOnCancel == 1,
                MemberCount = g.MemberCount,
                ActionItemCount = g.ActionItemCount
            })
            .OrderBy(g => g.Name, StringComparer.OrdinalIgnoreCase)
            .ToList();
        }

        public async Task<List<EMUser>> GetActiveUsersAsync()
        {
            var users = await _context.Users
                .AsNoTracking()
                .Where(u => u.Disabled == 0)
                .Select(u => new
                {
                    u.UserId,
                    u.FullName,
                    u.UserName,
                    u.EmailAddress
                })
                .ToListAsync();

            // The query keeps only enabled users, so Enabled is set to true for each of them
            // without reading a flag.
            return users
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

        /// <summary>
        /// Unlike MemberCount, this includes members whose user is disabled. Duplicate rows
        /// collapse in the set, and an unknown groupId gives an empty set.
        /// </summary>
        public async Task<HashSet<int>> GetMemberIdsAsync(int groupId)
        {
            var ids = await _context.UserGroupMembers
                .AsNoTracking()
                .Where(m => m.UserGroupId == groupId)
                .Select(m => m.UserId)
                .ToListAsync();

            return new HashSet<int>(ids);
        }

        /// <summary>
        /// All non-deleted names except the excluded group's are compared in memory, trimming both
        /// sides and ignoring case, so " Sales " matches "sales". CreateGroupAsync passes 0 for
        /// excludeGroupId.
        /// </summary>
        public async Task<bool> IsNameTakenAsync(string name, int excludeGroupId)
        {
            var trimmed = name?.Trim();
            var names = await _context.UserGroups
                .AsNoTracking()
                .Where(g => g.Deleted == 0 && g.UserGroupId != excludeGroupId)
                .Select(g => g.GroupName)
                .ToListAsync();

            return names.Any(n => string.Equals(n?.Trim(), trimmed, StringComparison.OrdinalIgnoreCase));
        }

        public async Task SaveGroupAsync(EMUserGroup group, List<int> addedUserIds, List<int> removedUserIds)
        {
            // The group must already exist (its ID is not 0). Both ID lists must be non-null
            // because Distinct is called on them.
            if (group == null || group.ID == 0)
            {
                throw new ArgumentException("A saved group is required.", nameof(group));
            }

            var name = group.Name?.Trim();
            await EnsureNameAvailableAsync(name, group.ID);

            // Distinct means a user listed twice is handled once. Example: if user 7 is in both
            // lists and is not yet a member, 7 is added but has no existing row to remove, so 7
            // ends up a member. If 7 was already a member, it is not re-added but is removed.
            var added = addedUserIds.Distinct().ToList();
            var removed = removedUserIds.Distinct().ToList();
            var changedIds = added.Concat(removed).ToList();

            // Existing member rows for the changed users, with the real primary key, so they can be
            // targeted for removal without deleting the other users' rows.
            var existingMembers = changedIds.Count == 0
                ? new List<UserGroupMembers>()
                : await _context.UserGroupMembers
                    .AsNoTracking()
                    .Where(m => m.UserGroupId == group.ID && changedIds.Contains(m.UserId))
                    .Select(m => new UserGroupMembers { UserGroupMemberId = m.UserGroupMemberId, UserId = m.UserId })
                    .ToListAsync();

            // Attach as untracked so EF can SET the new name/flags without loading the whole row.
            var entry = new UserGroups
            {
                UserGroupId = group.ID,
                GroupName = name,
                Web = group.Web ? (short)1 : (short)0,
                SendAlertOnHold = group.SendAlertOnHold ? (short)1 : (short)0,
                SendAlertOnCancel = group.SendAlertOnCancel ? (short)1 : (short)0
            };

            // Attach marks the stub Unchanged. Flagging only these four properties makes the
            // UPDATE set just those columns, so CreateDate, Priority, IsPublic and Deleted keep
            // their stored values.
            _context.UserGroups.Attach(entry);
            _context.Entry(entry).Property(g => g.GroupName).IsModified = true;
            _context.Entry(entry).Property(g => g.Web).IsModified = true;
            _context.Entry(entry).Property(g => g.SendAlertOnHold).IsModified = true;
            _context.Entry(entry).Property(g => g.SendAlertOnCancel).IsModified = true;

            var existingUserIds = new HashSet<int>(existingMembers.Select(m => m.UserId));

            // Users who already have a row in this group are skipped, so no duplicate member row
            // is created.
            foreach (var userId in added.Where(id => !existingUserIds.Contains(id)))
            {
                _context.UserGroupMembers.Add(new UserGroupMembers
                {
                    UserGroupId = group.ID,
                    UserId = userId
                });
            }

            // Only users that have an existing row can be removed. A removed ID with no row is
            // simply ignored.
            var removedSet = new HashSet<int>(removed);

            // Delete each removed member by its own primary key. RemoveRange on entities carrying only
            // UserGroupId + UserId would target a key that doesn't exist and crash the save.
            _context.UserGroupMembers.RemoveRange(
                existingMembers
                    .Where(m => removedSet.Contains(m.UserId))
                    .Select(m => new UserGroupMembers
                    {
                        UserGroupMemberId = m.UserGroupMemberId,
                        UserGroupId = group.ID,
                        UserId = m.UserId
                    }));

            // The name and flag update, the inserts and the deletes are all committed in this one
            // call.
            await _context.SaveChangesAsync();
        }

        public async Task<EMUserGroup> CreateGroupAsync(string name)
        {
            var trimmed = name?.Trim();
            await EnsureNameAvailableAsync(trimmed, 0);

            // New groups are public, not deleted, at priority 999, with every flag off and a
            // local-time create date.
            var group = new UserGroups
            {
                GroupName = trimmed,
                CreateDate = DateTime.Now,
                Priority = 999,
                IsPublic = 1,
                Deleted = 0,
                Web = 0,
                SendAlertOnHold = 0,
                SendAlertOnCancel = 0
            };

            _context.UserGroups.Add(group);
            await _context.SaveChangesAsync();

            // The ID is read after SaveChangesAsync, which fills in the key generated for the new
            // row. Every other property of the returned object keeps its default.
            return new EMUserGroup { ID = group.UserGroupId, Name = trimmed };
        }

        /// <summary>
        /// This is a hard delete of the milestone links, the member rows and the group row itself;
        /// it does not set Deleted. Only the keys are loaded, then key-only stubs are removed. If
        /// no group row has this ID, the final delete affects no rows, which EF Core reports as a
        /// concurrency exception.
        /// </summary>
        public async Task DeleteGroupAsync(int groupId)
        {
            var linkIds = await _context.MilestoneGroupJoin
                .AsNoTracking()
                .Where(j => j.UserGroupId == groupId)
                .Select(j => j.MilestoneGroupsJoinId)
                .ToListAsync();

            var memberIds = await _context.UserGroupMembers
                .AsNoTracking()
                .Where(m => m.UserGroupId == groupId)
                .Select(m => m.UserGroupMemberId)
                .ToListAsync();

            // Key-only attached entities so EF can DELETE each row by its primary key without loading it.
            _context.MilestoneGroupJoin.RemoveRange(
                linkIds.Select(id => new MilestoneGroupJoin { MilestoneGroupsJoinId = id, UserGroupId = groupId }));
            _context.UserGroupMembers.RemoveRange(
                memberIds.Select(id => new UserGroupMembers { UserGroupMemberId = id, UserGroupId = groupId }));
            _context.UserGroups.Remove(new UserGroups { UserGroupId = groupId });

            await _context.SaveChangesAsync();
        }

        private async Task EnsureNameAvailableAsync(string name, int excludeGroupId)
        {
            // Callers trim first, so a name of only spaces arrives as "" and is rejected here.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("A group name is required.");
            }

            // Because this check runs before anything is attached or added, a rejected name leaves
            // the context without pending changes.
            if (await IsNameTakenAsync(name, excludeGroupId))
            {
                throw new InvalidOperationException($"A group named \"{name}\" already exists.");
            }
        }
    }
}
