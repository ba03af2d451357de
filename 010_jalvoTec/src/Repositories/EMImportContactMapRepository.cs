using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository for the named import-contact column-map presets
    /// (ImportContactSavedMaps + ImportContactSavedFields).
    /// </summary>
    public class EMImportContactMapRepository
    {
        private readonly EMDataContext _context;

        public EMImportContactMapRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// All saved import-contact maps (id + name), ordered by name, with trimmed names.
        /// </summary>
        public async Task<List<EMImportContactMap>> GetMapsAsync()
        {
            var maps = await _context.ImportContactSavedMaps
                .AsNoTracking()
                .Select(m => new EMImportContactMap { ID = m.ImportContactMapId, Name = m.ImportContactMapName })
                .ToListAsync();

            foreach (var map in maps)
                map.Name = (map.Name ?? "").Trim();

            // Sorting happens in memory after trimming, so leading spaces do not affect order and
            // case is ignored, e.g. "alpha" and "Beta" sort before "gamma".
            return maps.OrderBy(m => m.Name, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// The saved column/override mappings for one preset, ordered by definition id.
        /// </summary>
        public async Task<List<EMImportContactMapField>> GetFieldsAsync(int mapId)
        {
            return await _context.ImportContactSavedFields
                .AsNoTracking()
                .Where(f => f.ImportContactMapId == mapId)
                .OrderBy(f => f.ImportContactDefinitionId)
                .Select(f => new EMImportContactMapField
                {
                    DropDownName  = f.DropDownName,
                    ColumnName    = f.ColumnName,
                    OverrideValue = f.OverrideValue
                })
                .ToListAsync();
        }

        /// <summary>
        /// Create a new preset (mapId == null) or fully replace an existing one's fields.
        /// Returns the preset's id.
        /// </summary>
        public async Task<int> SaveAsync(int? mapId, string name, IEnumerable<EMImportContactMapField> fields)
        {
            ImportContactSavedMaps map;

            // SingleAsync throws when no preset has this id, so a stale id fails instead of
            // quietly creating a new preset.
            if (mapId.HasValue)
            {
                // Replace the whole mapping: drop the old field rows, keep the same map row.
                map = await _context.ImportContactSavedMaps
                    .Include(m => m.Fields)
                    .SingleAsync(m => m.ImportContactMapId == mapId.Value);

                map.ImportContactMapName = (name ?? "").Trim();
                // ToList copies the tracked collection first, so removing rows cannot change the
                // sequence while it is being read; the new rows are added after this and are kept.
                _context.ImportContactSavedFields.RemoveRange(map.Fields.ToList());
            }
            else
            {
                map = new ImportContactSavedMaps
                {
                    ImportContactMapName = (name ?? "").Trim(),
                    UserId = _context.CurrentUserID
                };
                _context.ImportContactSavedMaps.Add(map);
            }

            foreach (var field in fields)
            {
                // Linking through Map rather than an id lets a brand-new preset and its fields be
                // written in one SaveChangesAsync, with the key filled in then.
                _context.ImportContactSavedFields.Add(new ImportContactSavedFields
                {
                    Map = map,
                    DropDownName  = field.DropDownName,
                    ColumnName    = field.ColumnName ?? "",
                    OverrideValue = field.OverrideValue ?? ""
                });
            }

            await _context.SaveChangesAsync();
            // The id is read after SaveChangesAsync, so for a new preset it holds the value the
            // database assigned rather than the unsaved default.
            return map.ImportContactMapId;
        }

        /// <summary>
        /// Delete a preset and its field rows.
        /// </summary>
        public async Task DeleteAsync(int mapId)
        {
            var map = await _context.ImportContactSavedMaps
                .Include(m => m.Fields)
                .SingleOrDefaultAsync(m => m.ImportContactMapId == mapId);
            // Deleting an id that no longer exists does nothing instead of throwing.
            if (map == null) return;

            // Field rows are removed explicitly along with the map, so the delete does not depend
            // on a cascade rule.
            _context.ImportContactSavedFields.RemoveRange(map.Fields.ToList());
            _context.ImportContactSavedMaps.Remove(map);
            await _context.SaveChangesAsync();
        }
    }
}
