/*
 * Keeps the DayPlanner item library, its profile assignments and the profile member lists in step
 * through one injected EF Core context, and copies marketplace default items in either direction
 * between that context and a separate live-update context. Reads are projected and untracked, and
 * trimming, case-insensitive de-duplication and ordering happen in memory after the query returns.
 * Each write stages its adds, edits or removals and then calls SaveChangesAsync once, so a
 * method's changes commit together. Import takes remote defaults into the local table, and upload
 * replaces the remote table with the local defaults. A separate method asks SQL Server for the
 * columns a query would return, reusing the context's open connection or opening and closing its
 * own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.LiveUpdateModels;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Reads and writes the DayPlanner item library (DayPlannerItems), the users that each item may
    /// be shared to, and the profile ⇄ item assignments (RightsProfileDayPlannerSettings, keyed by profile).
    /// </summary>
    public class EMDayPlannerItemRepository : IEMDayPlannerItemRepository
    {
        /// <summary>
        /// Shared by every method; because each write ends in SaveChangesAsync, any other pending
        /// changes tracked by this same context are saved along with it.
        /// </summary>
        private readonly EMDataContext _context;

        public EMDayPlannerItemRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Loads every column definition with its creator's name. CreatedByName is null when the
        /// definition was made by a user that no longer exists (the link is optional).
        /// </summary>
        public async Task<List<EMDayPlannerItem>> GetItemsAsync()
        {
            // The join ... into plus DefaultIfEmpty is a left join, so items whose UserID matches
            // no user still come back, with CreatedByName null; projecting to an anonymous type
            // reads only these columns.
            var rows = await (from i in _context.DayPlannerItems.AsNoTracking()
                             join u in _context.Users.AsNoTracking() on i.UserID equals u.UserId into creators
                             from u in creators.DefaultIfEmpty()
                             select new
                             {
                                 i.DayPlannerItemId,
                                 i.DayPlannerItem,
                                 i.Category,
                                 i.Description,
                                 i.CustomQuery,
                                 i.RecordType,
                                 i.IsMarketplaceDefault,
                                 i.CreateDate,
                                 CreatedByName = u == null ? null : u.FullName
                             }).ToListAsync();

            // Trimming and sorting run after ToListAsync so a StringComparer can be used; a null
            // Category becomes "" and so sorts ahead of every named category, e.g. "" before
            // "Billing" before "sales".
            return rows.Select(r => new EMDayPlannerItem
                {
                    ID = r.DayPlannerItemId,
                    Name = r.DayPlannerItem?.Trim(),
                    Category = r.Category?.Trim() ?? "",
                    Description = r.Description?.Trim(),
                    Query = r.CustomQuery,
                    RecordType = r.RecordType,
                    IsMarketplaceDefault = r.IsMarketplaceDefault ?? false,
                    CreatedByName = r.CreatedByName?.Trim(),
                    CreatedDate = r.CreateDate
                })
                .OrderBy(i => i.Category, StringComparer.OrdinalIgnoreCase)
                .ThenBy(i => i.Name, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Distinct non-empty category names already in use, ordered case-insensitively.
        /// </summary>
        public async Task<List<string>> GetCategoriesAsync()
        {
            // The database Distinct compares raw values, so "Sales " and "sales" both survive it;
            // trimming and the second, case-insensitive Distinct fold them into one entry, keeping
            // whichever spelling came first, and whitespace-only names are dropped.
            var categories = await _context.DayPlannerItems.AsNoTracking()
                .Where(i => i.Category != null)
                .Select(i => i.Category)
                .Distinct()
                .ToListAsync();

            return categories
                .Select(c => c.Trim())
                .Where(c => c.Length > 0)
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(c => c, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Profile members: active (Disabled = 0) users whose RightsProfileId is in the given set.
        /// </summary>
        public async Task<List<EMUser>> GetProfileMembersAsync(IReadOnlyCollection<int> profileIds)
        {
            // Cast to int? so Contains matches the nullable RightsProfileId; users with no profile
            // never match, and an empty profileIds yields an empty list.
            var ids = profileIds.Select(p => (int?)p).ToList();
            var members = await (from u in _context.Users.AsNoTracking()
                                where u.Disabled == 0 && ids.Contains(u.RightsProfileId)
                                select new { u.UserId, u.FullName })
                               .ToListAsync();

            return members
                .Select(u => new EMUser { ID = u.UserId, FullName = u.FullName?.Trim() })
                .OrderBy(u => u.FullName, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Number of the given profiles each item is shared to (item → profile count).
        /// </summary>
        public async Task<Dictionary<int, int>> GetAssignmentCountsAsync(IReadOnlyCollection<int> profileIds)
        {
            // Distinct on the item/profile pair makes duplicate assignment rows count once: item 7
            // with rows for profiles 2, 2 and 5 gives 7 → 2. Items with no assignment in the given
            // profiles are absent from the dictionary rather than mapped to 0.
            var ids = profileIds.ToList();
            var rows = await _context.RightsProfileDayPlannerSettings.AsNoTracking()
                .Where(s => ids.Contains(s.RightsProfileId))
                .Select(s => new { s.DayPlannerItemId, s.RightsProfileId })
                .Distinct()
                .ToListAsync();

            return rows.GroupBy(r => r.DayPlannerItemId)
                       .ToDictionary(g => g.Key, g => g.Count());
        }

        /// <summary>
        /// Adds or removes the item assignment for the given profiles.
        /// Only the listed profiles move: when the item is shared, profiles that already have it
        /// and profiles not listed are left untouched.
        /// </summary>
        public async Task SetAssignmentAsync(int itemId, IReadOnlyCollection<int> profileIds, bool assigned)
        {
            var ids = profileIds.ToList();
            if (assigned)
            {
                // Only the profile ids that already hold the item are needed, so the read is
                // untracked; with ids [3, 4, 4, 9] and existing [4], Except yields 3 and 9, and
                // one row is inserted for each.
                List<int> existing = await _context.RightsProfileDayPlannerSettings.AsNoTracking()
                    .Where(s => s.DayPlannerItemId == itemId && ids.Contains(s.RightsProfileId))
                    .Select(s => s.RightsProfileId)
                    .ToListAsync();

                // Captured once so every row added in this call carries the same CreateDate.
                DateTime now = DateTime.Now;
                _context.RightsProfileDayPlannerSettings.AddRange(
                    ids.Distinct().Except(existing).Select(profileId =>
                        new RightsProfileDayPlannerSettings
                        {
                            RightsProfileId = profileId,
                            DayPlannerItemId = itemId,
                            UserID = _context.CurrentUserID,
                            CreateDate = now
                        }));
            }
            else
            {
                // Loaded with tracking because RemoveRange needs tracked entities; listed profiles
                // without the item simply match nothing, and duplicate rows for a profile are all
                // removed.
                List<RightsProfileDayPlannerSettings> assignments = await _context.RightsProfileDayPlannerSettings
                    .Where(s => s.DayPlannerItemId == itemId && ids.Contains(s.RightsProfileId))
                    .ToListAsync();
                _context.RightsProfileDayPlannerSettings.RemoveRange(assignments);
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Inserts a new column definition (ID == 0) or updates an existing one.
        /// </summary>
        public async Task<int> SaveAsync(EMDayPlannerItem item)
        {
            // An ID of 0 means a new row; the database assigns the key, and it is read back from
            // the entity after SaveChangesAsync.
            if (item.ID == 0)
            {
                DayPlannerItems row = new DayPlannerItems
                {
                    DayPlannerItem = item.Name,
                    CustomQuery = item.Query,
                    RecordType = item.RecordType,
                    Category = item.Category,
                    Description = item.Description,
                    IsMarketplaceDefault = item.IsMarketplaceDefault,
                    UserID = _context.CurrentUserID,
                    CreateDate = DateTime.Now
                };
                _context.DayPlannerItems.Add(row);
                await _context.SaveChangesAsync();
                return row.DayPlannerItemId;
            }

            // Updates without loading the row: the key-only stub is attached as Unchanged. EF
            // throws here if the context already tracks an item with this key, and
            // SaveChangesAsync throws a concurrency exception if no row has this ID.
            DayPlannerItems existing = new DayPlannerItems { DayPlannerItemId = item.ID };
            _context.DayPlannerItems.Attach(existing);
            EntityEntry<DayPlannerItems> entry = _context.Entry(existing);
            entry.Property(i => i.DayPlannerItem).CurrentValue = item.Name;
            entry.Property(i => i.CustomQuery).CurrentValue = item.Query;
            entry.Property(i => i.RecordType).CurrentValue = item.RecordType;
            entry.Property(i => i.Category).CurrentValue = item.Category;
            entry.Property(i => i.Description).CurrentValue = item.Description;
            entry.Property(i => i.IsMarketplaceDefault).CurrentValue = item.IsMarketplaceDefault;
            // Flagging the six columns explicitly makes them written even when the new value
            // equals the stub's default, e.g. clearing Description to null; UserID and CreateDate
            // are never flagged, so the creator and creation date are kept.
            entry.Property(i => i.DayPlannerItem).IsModified = true;
            entry.Property(i => i.CustomQuery).IsModified = true;
            entry.Property(i => i.RecordType).IsModified = true;
            entry.Property(i => i.Category).IsModified = true;
            entry.Property(i => i.Description).IsModified = true;
            entry.Property(i => i.IsMarketplaceDefault).IsModified = true;
            await _context.SaveChangesAsync();
            return item.ID;
        }

        /// <summary>
        /// Removes a column definition and its profile assignments.
        /// </summary>
        public async Task DeleteAsync(int itemId)
        {
            // The assignments and the key-only item stub are removed in the same SaveChangesAsync
            // call, so both deletions commit together; a missing item row makes that save throw.
            List<RightsProfileDayPlannerSettings> assignments = await _context.RightsProfileDayPlannerSettings
                .Where(s => s.DayPlannerItemId == itemId)
                .ToListAsync();
            _context.RightsProfileDayPlannerSettings.RemoveRange(assignments);
            _context.DayPlannerItems.Remove(new DayPlannerItems { DayPlannerItemId = itemId });

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Apply IsMarketplaceDefault rows from the live-update context into the local
        /// DayPlannerItems table: update existing rows whose label matches, insert the rest flagged
        /// as marketplace rows. Nothing is deleted. Returns the default count.
        /// </summary>
        public async Task<int> ImportDefaultsAsync(EMLiveUpdateContext help)
        {
            // The remote rows are only copied from, so they are read without tracking.
            var defaults = await help.DayPlannerItems.AsNoTracking()
                .Where(i => i.IsMarketplaceDefault == true)
                .ToListAsync();

            // Local rows are tracked, so the edits made to matched rows further down become
            // updates. They are keyed by trimmed name, case-insensitively, so "Open Tasks" and
            // "open tasks " share a key, and only the first local row with a given key is kept and
            // updated.
            Dictionary<string, DayPlannerItems> local = new Dictionary<string, DayPlannerItems>(StringComparer.OrdinalIgnoreCase);
            foreach (DayPlannerItems existing in await _context.DayPlannerItems.ToListAsync())
            {
                string key = existing.DayPlannerItem?.Trim() ?? "";
                if (!local.ContainsKey(key))
                {
                    local[key] = existing;
                }
            }

            DateTime now = DateTime.Now;
            foreach (jalvoTec.LiveUpdateModels.DayPlannerItems row in defaults)
            {
                string key = row.DayPlannerItem?.Trim() ?? "";
                // New entities go into the map too, so a later remote default with the same
                // trimmed name updates the row just added instead of inserting a second one. A
                // matched row keeps its name, owner, flag and date, and only its four content
                // columns are overwritten.
                if (!local.TryGetValue(key, out DayPlannerItems match))
                {
                    local[key] = _context.DayPlannerItems.Add(new DayPlannerItems
                    {
                        DayPlannerItem = row.DayPlannerItem,
                        CustomQuery = row.CustomQuery,
                        RecordType = row.RecordType,
                        Category = row.Category,
                        Description = row.Description,
                        IsMarketplaceDefault = true,
                        UserID = 1,
                        CreateDate = now
                    }).Entity;
                }
                else
                {
                    match.CustomQuery = row.CustomQuery;
                    match.RecordType = row.RecordType;
                    match.Category = row.Category;
                    match.Description = row.Description;
                }
            }

            await _context.SaveChangesAsync();
            // This is the number of remote defaults read, not the number of rows inserted.
            return defaults.Count;
        }

        /// <summary>
        /// Restore the remote DayPlannerItems table from current local default rows: delete
        /// everything remote, then push the local defaults as marketplace rows. Returns the number
        /// uploaded.
        /// </summary>
        public async Task<int> UploadDefaultsAsync(EMLiveUpdateContext help)
        {
            var defaults = await _context.DayPlannerItems.AsNoTracking()
                .Where(i => i.IsMarketplaceDefault == true)
                .ToListAsync();

            // Every remote row is removed, not only the defaults, so an empty local default set
            // leaves the remote table empty.
            help.DayPlannerItems.RemoveRange(await help.DayPlannerItems.ToListAsync());

            DateTime now = DateTime.Now;
            help.DayPlannerItems.AddRange(defaults.Select(d => new jalvoTec.LiveUpdateModels.DayPlannerItems
            {
                DayPlannerItem = d.DayPlannerItem,
                CustomQuery = d.CustomQuery,
                RecordType = d.RecordType,
                Category = d.Category,
                Description = d.Description,
                IsMarketplaceDefault = true,
                UserID = 1,
                CreateDate = now
            }));

            // The removals and inserts are saved in one call, so the remote table is not left
            // half-replaced by this method.
            await help.SaveChangesAsync();
            return defaults.Count;
        }

        /// <summary>
        /// Ask the server to describe the result-set metadata of <paramref name="sql"/> without
        /// executing it (sys.dm_exec_describe_first_result_set). Throws whatever SQL Server reports
        /// for unparseable/invalid queries.
        /// </summary>
        public async Task<List<EMQueryColumn>> DescribeQueryColumnsAsync(string sql)
        {
            List<EMQueryColumn> columns = new List<EMQueryColumn>();
            // The context's own connection is used; it is opened here only when it was not already
            // open, and only then closed again, so a connection EF already holds open stays open.
            var conn = _context.Database.GetDbConnection();
            bool shouldClose = false;
            if (conn.State != ConnectionState.Open)
            {
                await conn.OpenAsync();
                shouldClose = true;
            }
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    // Hidden columns are filtered out, but a row carrying error_message is always
                    // kept, so an invalid query surfaces as an error row instead of an empty
                    // result.
                    cmd.CommandText =
                        "SELECT name, source_table, error_message " +
                        "FROM sys.dm_exec_describe_first_result_set(@sql, NULL, 1) " +
                        "WHERE is_hidden = 0 OR error_message IS NOT NULL " +
                        "ORDER BY column_ordinal";
                    // The query text travels as a parameter value rather than being concatenated
                    // into the command text.
                    var p = cmd.CreateParameter();
                    p.ParameterName = "@sql";
                    p.DbType = DbType.String;
                    p.Size = -1; // nvarchar(max) so long queries are not truncated
                    p.Value = sql;
                    cmd.Parameters.Add(p);
                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        while (await reader.ReadAsync())
                        {
                            // On the first error row the method throws with the server's message,
                            // and any columns already read are discarded.
                            if (!reader.IsDBNull(2))
                            {
                                throw new InvalidOperationException(reader.GetString(2));
                            }
                            columns.Add(new EMQueryColumn
                            {
                                Name = reader.IsDBNull(0) ? null : reader.GetString(0),
                                SourceTable = reader.IsDBNull(1) ? null : reader.GetString(1)
                            });
                        }
                    }
                }
            }
            finally
            {
                if (shouldClose && conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            return columns;
        }
    }
}
