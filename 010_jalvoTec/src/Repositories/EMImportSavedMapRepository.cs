/*
 * Reads, writes and deletes saved import field maps through the injected EF Core context, which is
 * the only state the class holds. The two read methods use no-tracking queries and return detached
 * business objects, while SaveAsync and DeleteAsync stage their changes on the context and commit
 * them with a single SaveChangesAsync call.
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
    /// Persists named snapshots of the import field-mapping screen so users
    /// can save and reload a mapping they use repeatedly.
    /// </summary>
    public class EMImportSavedMapRepository
    {
        private readonly EMDataContext _context;

        public EMImportSavedMapRepository(EMDataContext context)
        {
            _context = context;
        }

        // Names are trimmed of padding so the saved selector stays tidy.
        public async Task<List<EMImportSavedMap>> GetMapsAsync(string importType)
        {
            var maps = await _context.ImportSavedMaps.AsNoTracking()
                .Where(m => m.ImportType == importType)
                .Select(m => new EMImportSavedMap { ID = m.ImportSavedMapId, Name = m.MapName })
                .ToListAsync();

            foreach (var map in maps)
            {
                map.Name = (map.Name ?? "").Trim();
            }

            // Sorting runs in memory after trimming, so padding does not affect order; names "
            // beta" and "Alpha" come back as "Alpha", "beta".
            return maps.OrderBy(m => m.Name, StringComparer.OrdinalIgnoreCase).ToList();
        }

        public async Task<List<EMImportSavedMapField>> GetFieldsAsync(int mapId)
        {
            // Fields come back ordered by their row id, and the byte SourceType is cast to the
            // enum in memory after the query has run.
            var fields = await _context.ImportSavedMapFields.AsNoTracking()
                .Where(f => f.ImportSavedMapId == mapId)
                .OrderBy(f => f.ImportSavedMapFieldId)
                .Select(f => new
                {
                    FieldName = f.FieldName,
                    SourceType = f.SourceType,
                    Value = f.Value
                })
                .ToListAsync();

            return fields
                .Select(f => new EMImportSavedMapField
                {
                    FieldName = f.FieldName,
                    SourceType = (EMImportMapSourceType)f.SourceType,
                    Value = f.Value
                })
                .ToList();
        }

        // Creates a new map and its fields, or replaces the fields of an existing
        // map (matched by id) and renames it. Returns the saved map's id.
        public async Task<int> SaveAsync(string importType, int? mapId, string name, IEnumerable<EMImportSavedMapField> fields)
        {
            ImportSavedMaps map;

            if (mapId.HasValue)
            {
                // SingleAsync throws if no map has this id. The Include loads the existing field
                // rows so they can be removed below.
                map = await _context.ImportSavedMaps.Include(m => m.Fields)
                    .SingleAsync(m => m.ImportSavedMapId == mapId.Value);

                // On edit only the name changes; the import type and owner stay as first saved.
                map.MapName = (name ?? "").Trim();
                _context.ImportSavedMapFields.RemoveRange(map.Fields.ToList());
            }
            else
            {
                map = new ImportSavedMaps
                {
                    ImportType = importType,
                    MapName = (name ?? "").Trim(),
                    UserId = _context.CurrentUserID
                };
                _context.ImportSavedMaps.Add(map);
            }

            foreach (var field in fields)
            {
                // Setting the Map navigation lets EF fill the foreign key on save, including for a
                // new map whose id is not known yet.
                _context.ImportSavedMapFields.Add(new ImportSavedMapFields
                {
                    Map = map,
                    FieldName = field.FieldName,
                    SourceType = (byte)field.SourceType,
                    Value = field.Value ?? ""
                });
            }

            // Removals, the new map and its field rows are all committed by this one call.
            await _context.SaveChangesAsync();
            // For a new map the id is available here only because SaveChangesAsync has populated
            // it.
            return map.ImportSavedMapId;
        }

        public async Task DeleteAsync(int mapId)
        {
            var map = await _context.ImportSavedMaps.Include(m => m.Fields)
                .SingleOrDefaultAsync(m => m.ImportSavedMapId == mapId);
            // An unknown id does nothing, unlike SaveAsync, which throws.
            if (map == null)
            {
                return;
            }

            _context.ImportSavedMapFields.RemoveRange(map.Fields.ToList());
            _context.ImportSavedMaps.Remove(map);
            await _context.SaveChangesAsync();
        }
    }
}
