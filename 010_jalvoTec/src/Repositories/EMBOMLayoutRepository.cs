/*
 * Stores bill-of-materials layouts and each user's chosen default layout through an Entity
 * Framework context passed in by the caller. Creating or updating a layout flagged as company
 * default also clears that flag on the other layouts, and both changes go out in the same save.
 * Reads for the logged-in user return their own layouts plus public ones, with their personal
 * default marked. Each write method calls SaveChangesAsync itself, so every call stands alone but
 * shares the context's change tracker.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec.Repositories
{
    public class EMBOMLayoutRepository
    {
        /// <summary>
        /// Repository for interacting with BOM Layouts in Entity Framework
        /// </summary>
        #region Context
        private EMDataContext _context;
        public EMBOMLayoutRepository(EMDataContext context)
        {
            _context = context;
        }
        #endregion

        #region Async Methods

        /// <summary>
        /// Sets the user's personal default layout. Only the first row found for the user is read.
        /// A user with no row gets a new one. A row that already points at this layout is left
        /// untouched, so the save then writes nothing.
        /// </summary>
        public async Task SetUserDefaultLayoutAsync(int userId, int bomLayoutId)
        {
            var existing = await _context.UserBOMLayouts.FirstOrDefaultAsync(x => x.UserId == userId);

            if (existing == null)
            {
                _context.UserBOMLayouts.Add(new UserBOMLayouts
                {
                    UserId = userId,
                    BOMLayoutId = bomLayoutId,
                    CreateDate = DateTime.Now,
                    MyDefault = true
                });                
            }
            else if (existing.BOMLayoutId != bomLayoutId)
            {
                existing.BOMLayoutId = bomLayoutId;
                existing.CreateDate = DateTime.Now;
                existing.MyDefault = true;                
            }

            await _context.SaveChangesAsync();
        }

        public async Task UpdateBOMLayoutAsync(EMBOMLayout layout)
        {
            if (layout == null)
            {
                throw new Exception("BOMLayoutRepository - UpdateBOMLayoutAsync: Layout not found.");
            }

            // FindAsync checks entities the context already tracks before it queries. A missing
            // row throws rather than inserting a new layout.
            BOMLayouts update = await _context.BOMLayouts.FindAsync(layout.ID);
            if (update == null)
            {
                throw new Exception("BOMLayoutRepository - UpdateBOMLayoutAsync: Layout not found.");
            }

            // The projection builds stub entities that hold only the key and the flag. This avoids
            // loading full rows, including LayoutBytes. The layout being updated is excluded
            // because its own flag is set further down.
            if (layout.IsCompanyDefault)
            {
                // Clear any existing default flags
                List<BOMLayouts> defaults = await _context.BOMLayouts
                    .Where(b => b.IsCompanyDefault && b.BOMLayoutId != layout.ID)
                    .Select(b => new BOMLayouts
                    {
                        BOMLayoutId = b.BOMLayoutId,
                        IsCompanyDefault = false
                    })
                    .ToListAsync();

                foreach (var item in defaults)
                {
                    // Attaching a stub and marking only IsCompanyDefault as modified makes the
                    // save issue an update of that one column. Without IsModified, the attached
                    // stub would be treated as unchanged and the old default would keep its flag.
                    _context.BOMLayouts.Attach(item);
                    item.IsCompanyDefault = false;
                    _context.Entry(item).Property(x => x.IsCompanyDefault).IsModified = true;
                }
            }

            // Actually update the layout
            update.LayoutBytes = layout.LayoutBytes;
            update.LayoutName = layout.LayoutName;
            update.IsCompanyDefault = layout.IsCompanyDefault;
            update.IsPublic = layout.IsPublic;
            update.ModifyDate = DateTime.Now;

            await _context.SaveChangesAsync();
        }

        public async Task CreateNewBOMLayoutAsync(EMBOMLayout layout)
        {
            if (layout == null)
            {
                throw new Exception("BOMLayoutRepository - CreateNewBOMLayoutAsync: A layout to save must be provided.");
            }
            // A null or empty name is rejected before any query runs.
            if (string.IsNullOrEmpty(layout.LayoutName))
            {
                throw new Exception("BOMLayoutRepository - CreateNewBOMLayoutAsync: A layout name must be provided.");
            }

            // The new row has no key yet, so every existing company default is cleared, not just
            // the others.
            if (layout.IsCompanyDefault)
            {
                // Clear any existing default flags
                List<BOMLayouts> defaults = await _context.BOMLayouts
                    .Where(b => b.IsCompanyDefault)
                    .Select(b => new BOMLayouts
                    {
                        BOMLayoutId = b.BOMLayoutId,
                        IsCompanyDefault = false
                    })
                    .ToListAsync();

                foreach (var item in defaults)
                {
                    _context.BOMLayouts.Attach(item);
                    item.IsCompanyDefault = false;                 
                    _context.Entry(item).Property(x => x.IsCompanyDefault).IsModified = true;
                }
            }


            BOMLayouts newLayout = new BOMLayouts
            {
                LayoutName = layout.LayoutName,
                LayoutBytes = layout.LayoutBytes,
                IsCompanyDefault = layout.IsCompanyDefault,
                IsPublic = layout.IsPublic,
                CreatedById = layout.CreatedById,
                CreateDate = DateTime.Now
            };

            // The insert and any flag clearing are written by the single SaveChangesAsync that
            // follows.
            await _context.AddAsync(newLayout);
            await _context.SaveChangesAsync();
            // The key generated by the database is only available on newLayout after the save.
            // Copying it back lets the caller use the new ID, for example 42, for later updates.
            layout.ID = newLayout.BOMLayoutId;
        }

        public async Task DeleteAsync(int id)
        {
            // Ids of zero or below are rejected before the context is touched.
            if (id <= 0)
            {
                throw new Exception("BOMLayoutRepository - DeleteAsync: Invalid BOMLayoutID.");
            }

            // Removing a stub that holds only the key deletes the row without reading it first.
            // For example, id 7 becomes a delete of layout 7.
            BOMLayouts layout = new BOMLayouts
            {
                BOMLayoutId = id
            };
            _context.BOMLayouts.Remove(layout);
            await _context.SaveChangesAsync();
        }

        public async Task<List<EMBOMLayout>> GetAllForUserAsync()
        {
            // Returns layouts created by the logged-in user or marked public. ThisUsersDefault
            // starts false on each one and is set afterwards.
            var layouts = await _context.BOMLayouts
                .AsNoTracking()
                .Where(b => b.CreatedById == Globals.LoggedInUser.ID || b.IsPublic)

                .Select(s => new EMBOMLayout()
                {
                    ID = s.BOMLayoutId,
                    LayoutName = s.LayoutName,
                    CreateDate = s.CreateDate,
                    CreatedById = s.CreatedById,
                    ModifyDate = s.ModifyDate,
                    IsCompanyDefault = s.IsCompanyDefault,
                    IsPublic = s.IsPublic,
                    LayoutBytes = s.LayoutBytes,
                    ThisUsersDefault = false
                })
                .ToListAsync();

            // Fetch user's default layout ID (if any)
            int defaultLayoutId = await _context.UserBOMLayouts
                .AsNoTracking()
                .Where(b => b.UserId == Globals.LoggedInUser.ID)
                .Select(b => b.BOMLayoutId)
                .FirstOrDefaultAsync();

            // Mark the default as ThisUsersDefault = true
            if (defaultLayoutId > 0)
            {
                // FirstOrDefaultAsync yields 0 when the user has no default row, and the check
                // above skips that case. If the stored default is not among the visible layouts,
                // nothing is marked.
                var userDefaultLayout = layouts.FirstOrDefault(l => l.ID == defaultLayoutId);
                if (userDefaultLayout != null)
                {
                    userDefaultLayout.ThisUsersDefault = true;
                }
            }
            return layouts;
        }

        #endregion
    }
}
