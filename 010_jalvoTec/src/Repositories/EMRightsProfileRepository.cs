/*
 * Reads and writes rights profiles with EF Core: loading profiles with member counts, a profile's
 * rights merged against every application right, its members and candidate users, and saving
 * renames, grant changes, new profiles, deletions and user assignments. Writes mostly attach stub
 * entities holding only a key and the new values, then flag single columns as modified, so each
 * public method's one SaveChangesAsync sends only those columns. Grant changes on a profile are
 * pushed to its members' UserRights rows, and assigning users can overwrite their rights from the
 * profile. Names are compared trimmed and case-insensitively before a create or rename.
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
    /// EF Core queries for the "Rights Profiles" page, projected straight to the
    /// Business Objects the rest of the app uses.
    /// </summary>
    public class EMRightsProfileRepository : IEMRightsProfileRepository
    {
        /// <summary>
        /// Every method queues its changes on this one context; the public methods commit them,
        /// while the private helpers only queue and rely on the caller's SaveChangesAsync.
        /// </summary>
        private readonly EMDataContext _context;

        public EMRightsProfileRepository(EMDataContext context)
        {
            _context = context;
        }

        #region Load

        public async Task<List<EMRightProfile>> GetProfilesAsync()
        {
            // UserCount is a correlated subquery in the same SQL statement, so a profile with no
            // users gets 0 without a second round trip.
            var profiles = await _context.RightsProfiles
                .AsNoTracking()
                .Select(p => new EMRightProfile
                {
                    ID = p.RightsProfileId,
                    Name = p.RightsProfileName,
                    UserCount = _context.Users.Count(u => u.RightsProfileId == p.RightsProfileId)
                })
                .ToListAsync();

            // trim in memory rather than in SQL
            profiles.ForEach(p => p.Name = p.Name?.Trim());

            // case-insensitive
            return profiles.OrderBy(p => p.Name, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// Left join from every application right to this profile's items, so the list covers all
        /// rights: a right with no item row comes back with ItemId 0 and Granted false, and
        /// SaveProfileAsync later inserts an item for that 0 id rather than updating one.
        /// </summary>
        public async Task<List<EMRightsProfileItem>> GetProfileRightsAsync(int profileId)
        {
            var rows = await (
                    from r in _context.ApplicationRights.AsNoTracking()
                    join i in _context.RightsProfileItems.AsNoTracking()
                            .Where(i => i.RightsProfileId == profileId)
                        on r.ApplicationRightId equals i.ApplicationRightId into items
                    from i in items.DefaultIfEmpty()
                    select new
                    {
                        // Columns are taken raw here and trimmed after materializing, like the
                        // other loads.
                        r.ApplicationRightId,
                        r.ApplicationRight,
                        r.Category,
                        r.Description,
                        r.CustomRight,
                        ItemId = i != null ? i.RightsProfileItemId : 0,
                        Granted = i != null && i.Granted == 1
                    })
                .ToListAsync();

            // A right that matches more than one profile-item row would come back
            // more than once; keep only the row with the highest item id.
            return rows
                .GroupBy(x => x.ApplicationRightId)
                .Select(g => g.OrderByDescending(x => x.ItemId).First())
                .Select(x => new EMRightsProfileItem
                {
                    ID = x.ItemId,
                    ApplicationRight = new EMApplicationRight
                    {
                        ID = x.ApplicationRightId,
                        Name = x.ApplicationRight?.Trim(),
                        Category = x.Category?.Trim(),
                        Description = x.Description?.Trim(),
                        CustomRight = x.CustomRight == 1
                    },
                    Granted = x.Granted
                })
                .ToList();
        }

        /// <summary>
        /// Returns every member of the profile, disabled ones included; Enabled is derived as
        /// Disabled == 0, and the list is sorted by trimmed full name ignoring case.
        /// </summary>
        public async Task<List<EMUser>> GetProfileUsersAsync(int profileId)
        {
            var rows = await _context.Users
                .AsNoTracking()
                .Where(u => u.RightsProfileId == profileId)
                .Select(u => new
                {
                    u.UserId,
                    u.FullName,
                    u.UserName,
                    u.EmailAddress,
                    u.Disabled
                })
                .ToListAsync();

            return rows
                .Select(u => new EMUser
                {
                    ID = u.UserId,
                    FullName = u.FullName?.Trim(),
                    UserName = u.UserName?.Trim(),
                    EmailAddress = u.EmailAddress?.Trim(),
                    Enabled = u.Disabled == 0
                })
                .OrderBy(u => u.FullName, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Candidates for assignment: only enabled users whose UserType is "User" and who are not
        /// already on this profile; their current profile name is carried along for display.
        /// </summary>
        public async Task<List<EMUser>> GetUsersNotOnProfileAsync(int profileId)
        {
            var rows = await _context.Users
                .AsNoTracking()
                .Where(u => u.Disabled == 0
                         && u.UserType == "User"
                         && u.RightsProfileId != profileId)
                .Select(u => new
                {
                    u.UserId,
                    u.FullName,
                    u.UserName,
                    u.RightsProfileId,
                    ProfileName = u.RightsProfile == null ? (string)null : u.RightsProfile.RightsProfileName
                })
                .ToListAsync();

            // RightsProfile is built only when the user has a profile id, and otherwise stays
            // null.
            return rows
                .Select(u => new EMUser
                {
                    ID = u.UserId,
                    FullName = u.FullName?.Trim(),
                    UserName = u.UserName?.Trim(),
                    RightsProfile = u.RightsProfileId.HasValue
                        ? new EMRightProfile { ID = u.RightsProfileId.Value, Name = u.ProfileName?.Trim() }
                        : null
                })
                .OrderBy(u => u.FullName, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Returns only the ids of rights the user holds as granted; denied rows are left out.
        /// </summary>
        public async Task<List<int>> GetGrantedRightIdsForUserAsync(int userId)
        {
            return await _context.UserRights
                .AsNoTracking()
                .Where(r => r.UserId == userId
                         && r.Granted == 1)
                .Select(r => r.ApplicationRightId)
                .ToListAsync();
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the profile's name (when renamed) and its changed rights, and
        /// writes each changed right to the UserRights rows of the profile's
        /// members. Returns the number of members.
        /// </summary>
        public async Task<int> SaveProfileAsync(EMRightProfile profile, bool renamed,
            List<EMRightsProfileItem> changedItems)
        {
            // ID 0 marks an unsaved profile, the same sentinel used for unsaved items, so it
            // cannot be saved here.
            if (profile == null || profile.ID == 0)
                throw new ArgumentException("A saved rights profile is required.", nameof(profile));

            string name = profile.Name?.Trim();
            // The name check runs only on a rename and throws before any change is queued on the
            // context.
            if (renamed)
                await EnsureNameAvailableAsync(name, profile.ID);

            // Member ids are read first; they scope the UserRights query and their count is the
            // return value.
            var userIds = await _context.Users
                .AsNoTracking()
                .Where(u => u.RightsProfileId == profile.ID)
                .Select(u => u.UserId)
                .ToListAsync();

            // The right ids whose state the caller says changed.
            var grantedByRight = changedItems.ToDictionary(i => i.ApplicationRight.ID,
                                                           i => (short)(i.Granted ? 1 : 0));
            // The dictionary above is keyed by right id, so two changed items for the same right
            // throw ArgumentException; values are 1 or 0 to match the short Granted columns.
            var rightIds = grantedByRight.Keys.ToList();

            // Rows are attached rather than loaded and tracked, so only the
            // changed columns are written.
            var userRights = userIds.Count == 0 || rightIds.Count == 0 ? new List<UserRights>()
                : await _context.UserRights
                    .AsNoTracking()
                    .Where(r => userIds.Contains(r.UserId) && rightIds.Contains(r.ApplicationRightId))
                    .Select(r => new UserRights
                    {
                        UserRightId = r.UserRightId,
                        ApplicationRightId = r.ApplicationRightId,
                        Granted = r.Granted
                    })
                    .ToListAsync();

            // The stub holds only the key and the new name, and only RightsProfileName is flagged,
            // so no other profile column is written.
            if (renamed)
            {
                var profileEntity = new RightsProfiles
                {
                    RightsProfileId = profile.ID,
                    RightsProfileName = name
                };
                _context.RightsProfiles.Attach(profileEntity);
                _context.Entry(profileEntity).Property(p => p.RightsProfileName).IsModified = true;
            }

            // Items with ID 0 are inserted as new rows; any other id is updated in place by key.
            foreach (var item in changedItems)
            {
                // The lookup always succeeds because the dictionary was built from this same list.
                var granted = grantedByRight[item.ApplicationRight.ID];

                if (item.ID == 0)
                {
                    _context.RightsProfileItems.Add(new RightsProfileItems
                    {
                        RightsProfileId = profile.ID,
                        ApplicationRightId = item.ApplicationRight.ID,
                        Granted = granted
                    });
                }
                else
                {
                    // This stub has no RightsProfileId set, which is harmless because only Granted
                    // is flagged as modified.
                    var itemEntity = new RightsProfileItems
                    {
                        RightsProfileItemId = item.ID,
                        Granted = granted
                    };
                    _context.RightsProfileItems.Attach(itemEntity);
                    _context.Entry(itemEntity).Property(i => i.Granted).IsModified = true;
                }
            }

            // One timestamp is shared by every user-right update in this save.
            var now = DateTime.Now;
            // Only member rows whose stored value differs are touched: if right 7 changed to
            // granted, a member row already at 1 is skipped and one at 0 is updated; members with
            // no UserRights row for that right get none created.
            foreach (var ur in userRights.Where(r => r.Granted != grantedByRight[r.ApplicationRightId]))
                AttachUserRightUpdate(ur.UserRightId, grantedByRight[ur.ApplicationRightId], now);

            // One call commits the rename, the item inserts and updates, and the user-right
            // updates together.
            await _context.SaveChangesAsync();
            // The count comes from the ids read before saving, not from rows written.
            return userIds.Count;
        }

        public async Task<EMRightProfile> CreateProfileAsync(string name, int? copyFromProfileId)
        {
            var trimmed = name?.Trim();
            // 0 is passed because the new profile has no id yet to exclude from the comparison.
            await EnsureNameAvailableAsync(trimmed, 0);

            // Every application right gets an item row, so a new profile starts with a complete
            // set and later edits update rows rather than insert them.
            var rightIds = await _context.ApplicationRights
                .AsNoTracking()
                .Select(r => r.ApplicationRightId)
                .ToListAsync();

            // Without a source profile, or when the source has no granted items, every right
            // starts denied.
            var copiedGranted = copyFromProfileId == null
                ? new List<int>()
                : await _context.RightsProfileItems
                    .AsNoTracking()
                    .Where(i => i.RightsProfileId == copyFromProfileId.Value
                             && i.Granted == 1)
                    .Select(i => i.ApplicationRightId)
                    .ToListAsync();
            var copiedGrantedSet = new HashSet<int>(copiedGranted);

            var profile = new RightsProfiles
            {
                RightsProfileName = trimmed,
                CreateDate = DateTime.Now,
                UserID = _context.CurrentUserID
            };
            _context.RightsProfiles.Add(profile);

            foreach (var rightId in rightIds)
            {
                // Items link through the navigation rather than an id, so EF inserts the profile
                // first and fills the foreign key from its generated key.
                _context.RightsProfileItems.Add(new RightsProfileItems
                {
                    RightsProfile = profile,
                    ApplicationRightId = rightId,
                    Granted = (short)(copiedGrantedSet.Contains(rightId) ? 1 : 0)
                });
            }

            await _context.SaveChangesAsync();
            // RightsProfileId has been filled in by SaveChangesAsync at this point, so the
            // returned id is the new one.
            return new EMRightProfile { ID = profile.RightsProfileId, Name = trimmed, UserCount = 0 };
        }

        public async Task DeleteProfileAsync(int profileId)
        {
            // Deletion is refused while users point at the profile; the message reads "1 user is"
            // for one and, for example, "3 users are" for three.
            int onProfile = await _context.Users.CountAsync(u => u.RightsProfileId == profileId);
            if (onProfile > 0)
                throw new InvalidOperationException($"{onProfile} user{(onProfile == 1 ? " is" : "s are")} on this profile. Move them to another profile before deleting it.");

            var itemIds = await _context.RightsProfileItems
                .AsNoTracking()
                .Where(i => i.RightsProfileId == profileId)
                .Select(i => i.RightsProfileItemId)
                .ToListAsync();

            // The child rows are removed along with the profile. Stub entities are
            // removed so that no rows have to be loaded just to mark them.
            _context.RightsProfileItems.RemoveRange(
                itemIds.Select(id => new RightsProfileItems { RightsProfileItemId = id, RightsProfileId = profileId }));
            // Removing a stub by key issues a DELETE without loading; if no row has that id, EF
            // Core's SaveChangesAsync throws a concurrency exception because zero rows were
            // affected.
            _context.RightsProfiles.Remove(new RightsProfiles { RightsProfileId = profileId });
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Moves the users onto the profile and, when asked, applies the
        /// profile's rights to them.
        /// </summary>
        public async Task AssignUsersAsync(List<int> userIds, int profileId, bool applyRights)
        {
            if (profileId == 0)
                throw new ArgumentException("A rights profile is required.", nameof(profileId));

            // Duplicates are dropped because attaching two Users instances with the same key to
            // one context throws; an empty list returns with nothing saved.
            var distinctIds = userIds.Distinct().ToList();
            if (distinctIds.Count == 0) return;

            foreach (var userId in distinctIds)
            {
                // Only RightsProfileId is flagged, so the rest of the user row is left as stored.
                var user = new Users { UserId = userId, RightsProfileId = profileId };
                _context.Users.Attach(user);
                _context.Entry(user).Property(u => u.RightsProfileId).IsModified = true;
            }

            // Rights are queued on the same context, so the profile move and the rights overwrite
            // are committed by the one save below.
            if (applyRights)
                await AttachProfileRightsAsync(distinctIds, profileId);

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Writes the profile's grants over the users' rights rows: rights the
        /// profile grants become granted, all others denied. Only rows whose
        /// value differs are updated.
        /// </summary>
        private async Task AttachProfileRightsAsync(List<int> userIds, int profileId)
        {
            // Set of right ids the target profile grants; any right not in it counts as denied.
            var granted = new HashSet<int>(await _context.RightsProfileItems
                .AsNoTracking()
                .Where(i => i.RightsProfileId == profileId && i.Granted == 1)
                .Select(i => i.ApplicationRightId)
                .ToListAsync());

            // All of these users' rights rows are loaded, not just those the profile mentions,
            // because rights absent from the profile must be set to denied.
            var userRights = await _context.UserRights
                .AsNoTracking()
                .Where(r => userIds.Contains(r.UserId))
                .Select(r => new { r.UserRightId, r.ApplicationRightId, r.Granted })
                .ToListAsync();

            var now = DateTime.Now;
            foreach (var ur in userRights)
            {
                // With the profile granting rights {3, 5}, a user row for right 5 at 0 becomes 1,
                // a row for right 8 at 1 becomes 0, and a row for right 3 already at 1 is left
                // alone.
                short wanted = (short)(granted.Contains(ur.ApplicationRightId) ? 1 : 0);
                if (ur.Granted != wanted)
                    AttachUserRightUpdate(ur.UserRightId, wanted, now);
            }
        }

        /// <summary>
        /// Callers pass names already trimmed, so a whitespace-only name arrives empty and is
        /// rejected; exceptProfileId lets a profile keep its own name on rename.
        /// </summary>
        private async Task EnsureNameAvailableAsync(string name, int exceptProfileId)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentException("A profile name is required.");

            // Trim in memory, same as when loading, so names compare the same way.
            var names = await _context.RightsProfiles
                .AsNoTracking()
                .Where(p => p.RightsProfileId != exceptProfileId)
                .Select(p => p.RightsProfileName)
                .ToListAsync();
            // "Admin" and " admin " collide here, since stored names are trimmed and compared
            // ignoring case.
            if (names.Any(n => string.Equals(n?.Trim(), name, StringComparison.OrdinalIgnoreCase)))
                throw new InvalidOperationException($"A rights profile named \"{name}\" already exists.");
        }

        /// <summary>
        /// Updates Granted and DateGrantedDenied from the key alone, without
        /// loading the row first.
        /// </summary>
        private void AttachUserRightUpdate(int userRightId, short granted, DateTime now)
        {
            // The stub carries only the key and the two values; no other column is written.
            var userRight = new UserRights
            {
                UserRightId = userRightId,
                Granted = granted,
                DateGrantedDenied = now
            };
            _context.UserRights.Attach(userRight);
            // Both columns are flagged, so the grant and its change timestamp are always written
            // together.
            _context.Entry(userRight).Property(r => r.Granted).IsModified = true;
            _context.Entry(userRight).Property(r => r.DateGrantedDenied).IsModified = true;
        }

        #endregion
    }
}
