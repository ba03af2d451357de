/*
 * Stores Excel quote templates and their field definitions, and records which active template each
 * company uses by default. Writes avoid loading rows first: they attach stub entities that carry
 * only a key, mark the columns to write as modified, save, and then detach everything. Keeping the
 * shared context free of tracked entities lets a later Attach with the same key succeed. Reads use
 * no-tracking queries, convert the database rows into business objects, and look up each creator
 * in the Users table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository for Excel Quote Template CRUD and company default template support.
    /// </summary>
    public class EMExcelQuoteTemplateRepository : IEMObjectRepository<EMExcelQuoteTemplate>
    {
        /// <summary>
        /// Shared by every method; each write leaves nothing tracked in it once it returns.
        /// </summary>
        private readonly EMDataContext _context;

        public EMExcelQuoteTemplateRepository(EMDataContext context)
        {
            _context = context;
        }

        #region Base methods
        
        /// <summary>
        /// Insert new template and fields from a business object.
        /// </summary>
        public EMExcelQuoteTemplate Add(EMExcelQuoteTemplate entity)
        {
            if (entity == null)
                throw new EMMissingRequiredFieldException("EMExcelQuoteTemplateRepository - Add: The passed in template cannot be null.");

            // Builds the database entity, with its field rows, from the business object.
            var dbTemplate = EMExcelQuoteTemplate.ConvertBaseProperties(entity);
            // Zero is the unset key value, so the row is inserted and the database assigns the new
            // key.
            dbTemplate.ExcelQuoteTemplateId = 0;
            dbTemplate.CreatedBy = _context.CurrentUserID;
            dbTemplate.CreateDate = DateTime.Now;

            _context.ExcelQuoteTemplates.Add(dbTemplate);
            _context.SaveChanges();

            // Copies the generated key and audit values back onto the caller's object, which is
            // also the return value.
            entity.ID = dbTemplate.ExcelQuoteTemplateId;
            entity.CreateDate = dbTemplate.CreateDate;
            entity.CreatedBy = new EMUser { ID = dbTemplate.CreatedBy };

            // Get IDs of fields after saving to database
            for (int i = 0; i < entity.Fields.Count; i++)
                entity.Fields[i].ID = dbTemplate.Fields.ElementAt(i).ExcelQuoteTemplateFieldId;

            // Untrack from DataContext
            foreach (var field in dbTemplate.Fields)
                _context.Entry(field).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
            // Detached after the fields so that a later Attach of a stub with this key does not
            // clash with a tracked copy.
            _context.Entry(dbTemplate).State = Microsoft.EntityFrameworkCore.EntityState.Detached;

            return entity;
        }

        /// <summary>
        /// Update template and replace all fields from a business object.
        /// </summary>
        public EMExcelQuoteTemplate Save(EMExcelQuoteTemplate entity)
        {
            // The null check comes before any query, so no database work happens for a null
            // argument.
            if (entity == null)
                throw new EMMissingRequiredFieldException("EMExcelQuoteTemplateRepository - Save: The passed in template cannot be null.");

            // Get previously saved field IDs so removed fields can be deleted
            var previousFieldIDs = _context.ExcelQuoteTemplateFields
                                           .Where(f => f.ExcelQuoteTemplateId == entity.ID)
                                           .Select(f => f.ExcelQuoteTemplateFieldId)
                                           .ToList();

            // A stub with only the key is attached as unchanged; no SELECT of the existing row is
            // needed.
            var dbTemplate = new ExcelQuoteTemplates { ExcelQuoteTemplateId = entity.ID };
            _context.ExcelQuoteTemplates.Attach(dbTemplate);

            dbTemplate.TemplateName   = entity.Name;
            dbTemplate.OriginalFileName = entity.OriginalFileName;
            dbTemplate.Active         = entity.Active;
            dbTemplate.ItemSheetName  = entity.ItemSheetName;
            dbTemplate.ItemFirstRow   = entity.ItemFirstRow;
            dbTemplate.ItemLastRow    = entity.ItemLastRow;
            dbTemplate.ItemGroupBy    = entity.ItemGroupBy;
            // CreatedBy and CreateDate are never marked below, so the update leaves the original
            // audit values in place.
            dbTemplate.ModifiedBy     = _context.CurrentUserID;
            dbTemplate.ModifiedDate   = DateTime.Now;

            // Only update the blob if a new file was provided
            if (entity.TemplateFile != null)
                dbTemplate.TemplateFile = entity.TemplateFile;

            // Only the properties marked here go into the UPDATE statement; setting values on an
            // attached stub alone writes nothing.
            var templateEntry = _context.Entry(dbTemplate);
            foreach (var prop in new[] { "TemplateName", "OriginalFileName", "Active", "ItemSheetName",
                                         "ItemFirstRow", "ItemLastRow", "ItemGroupBy", "ModifiedBy", "ModifiedDate" })
                templateEntry.Property(prop).IsModified = true;

            // A null TemplateFile means keep the stored blob; the column is marked only when a new
            // file came in.
            if (entity.TemplateFile != null)
                templateEntry.Property(nameof(dbTemplate.TemplateFile)).IsModified = true;

            // Remove all previously saved fields, then add all current fields
            foreach (var removedID in previousFieldIDs)
                _context.ExcelQuoteTemplateFields.Remove(new ExcelQuoteTemplateFields { ExcelQuoteTemplateFieldId = removedID });

            // Every current field is inserted as a new row, so field IDs change on each save. For
            // example, stored fields 5 and 6 plus two incoming fields give two deletes and two
            // inserts with freshly generated IDs.
            var dbFields = new List<ExcelQuoteTemplateFields>();
            foreach (var f in entity.Fields)
            {
                // The ID is reset and the parent key is forced to this template, whatever the
                // incoming field held.
                var dbField = EMExcelQuoteTemplateField.ConvertBaseProperties(f);
                dbField.ExcelQuoteTemplateFieldId = 0;
                dbField.ExcelQuoteTemplateId = entity.ID;
                dbFields.Add(dbField);
            }
            // The deletes of the old rows and the inserts of the new ones go to the database in
            // the single SaveChanges call that follows.
            _context.ExcelQuoteTemplateFields.AddRange(dbFields);
            _context.SaveChanges();

            // Get IDs of new/updated fields after saving to database
            for (int i = 0; i < entity.Fields.Count; i++)
                entity.Fields[i].ID = dbFields[i].ExcelQuoteTemplateFieldId;

            // Untrack from DataContext so the next Attach doesn't conflict
            foreach (var f in dbFields)
                _context.Entry(f).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
            _context.Entry(dbTemplate).State = Microsoft.EntityFrameworkCore.EntityState.Detached;

            return entity;
        }

        /// <summary>
        /// Soft delete - mark template as inactive.
        /// </summary>
        public void Delete(EMExcelQuoteTemplate entity)
        {
            // Nothing is removed from the database; the row stays and only its active flag is
            // switched off.
            if (entity == null)
                throw new EMMissingRequiredFieldException("EMExcelQuoteTemplateRepository - Delete: The passed in template cannot be null.");

            // Same stub pattern as Save: only the key is known, and the three marked columns are
            // the only ones written.
            var dbTemplate = new ExcelQuoteTemplates { ExcelQuoteTemplateId = entity.ID };
            _context.ExcelQuoteTemplates.Attach(dbTemplate);
            dbTemplate.Active      = false;
            dbTemplate.ModifiedBy  = _context.CurrentUserID;
            dbTemplate.ModifiedDate = DateTime.Now;

            var templateEntry = _context.Entry(dbTemplate);
            templateEntry.Property(nameof(dbTemplate.Active)).IsModified = true;
            templateEntry.Property(nameof(dbTemplate.ModifiedBy)).IsModified = true;
            templateEntry.Property(nameof(dbTemplate.ModifiedDate)).IsModified = true;

            _context.SaveChanges();
            _context.Entry(dbTemplate).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
            // Mirrors the stored state on the caller's object after the save succeeds.
            entity.Active = false;
        }
        #endregion

        #region Read methods

        /// <summary>
        /// Get one template by ID including fields. Returns null if not found.
        /// </summary>
        public EMExcelQuoteTemplate Get(int entityID)
        {
            // Include loads the field rows in the same query; AsNoTracking keeps the result out of
            // the shared context.
            var db = _context.ExcelQuoteTemplates.AsNoTracking()
                     .Include(t => t.Fields)
                     .FirstOrDefault(t => t.ExcelQuoteTemplateId == entityID);
            if (db == null) return null;

            var template = EMExcelQuoteTemplate.ConvertBaseProperties(db);
            // Creator lookup is a second query; if no user row matches, CreatedBy keeps whatever
            // the conversion set.
            var creator = _context.Users.AsNoTracking().FirstOrDefault(u => u.UserId == db.CreatedBy);
            if (creator != null) template.CreatedBy = EMUser.ConvertBaseProperties(creator);
            return template;
        }

        /// <summary>
        /// Get all templates (no blob) with their fields for list display.
        /// </summary>
        public async Task<List<EMExcelQuoteTemplate>> GetAllAsync(bool includeInactive)
        {
            // The projection leaves out TemplateFile, so the blob is never read; when
            // includeInactive is true the filter passes every row.
            var dbTemplates = await _context.ExcelQuoteTemplates.AsNoTracking()
                              .Where(t => includeInactive || t.Active)
                              .OrderBy(t => t.TemplateName)
                              .Select(t => new ExcelQuoteTemplates
                              {
                                  ExcelQuoteTemplateId = t.ExcelQuoteTemplateId,
                                  TemplateName         = t.TemplateName,
                                  OriginalFileName     = t.OriginalFileName,
                                  Active               = t.Active,
                                  ItemSheetName        = t.ItemSheetName,
                                  ItemFirstRow         = t.ItemFirstRow,
                                  ItemLastRow          = t.ItemLastRow,
                                  ItemGroupBy          = t.ItemGroupBy,
                                  CreatedBy            = t.CreatedBy,
                                  CreateDate           = t.CreateDate,
                                  Fields               = t.Fields.ToList()
                              })
                              .ToListAsync();

            // Load all creators in one query.
            var userIDs = dbTemplates.Select(t => t.CreatedBy).Distinct().ToList();
            // One query fetches every distinct creator, and the loop below matches them in memory
            // rather than querying once per template.
            var users = await _context.Users.AsNoTracking().Where(u => userIDs.Contains(u.UserId)).ToListAsync();

            var templates = new List<EMExcelQuoteTemplate>();
            foreach (var db in dbTemplates)
            {
                var template = EMExcelQuoteTemplate.ConvertBaseProperties(db);
                // Templates whose creator has no user row keep the CreatedBy value set by the
                // conversion.
                var creator = users.FirstOrDefault(u => u.UserId == db.CreatedBy);
                if (creator != null) template.CreatedBy = EMUser.ConvertBaseProperties(creator);
                templates.Add(template);
            }
            return templates;
        }

        /// <summary>
        /// Returns the ExcelQuoteTemplateId assigned as the company default, or null if none set.
        /// </summary>
        public async Task<int?> GetDefaultTemplateIdForCompanyAsync(int companyId)
        {
            // The inner join against active templates drops a company whose default points at an
            // inactive or missing template, so both cases and an unknown company return null.
            return await _context.Companies.AsNoTracking()
                  .Where(c => c.CompanyId == companyId)
                  .Join(_context.ExcelQuoteTemplates.Where(t => t.Active),
                        c => c.ExcelQuoteTemplateId,
                        t => (int?)t.ExcelQuoteTemplateId,
                        (c, t) => (int?)t.ExcelQuoteTemplateId)
                  .FirstOrDefaultAsync();
        }

        /// <summary>
        /// Assign (or clear) the company default template without changing other companies.
        /// </summary>
        public async Task SetCompanyDefaultTemplateAsync(int companyId, int? templateId)
        {
            // Stub update: only the default-template column of this one company row is written.
            var stub = new Companies { CompanyId = companyId };
            _context.Companies.Attach(stub);
            // Passing null clears the company's default.
            stub.ExcelQuoteTemplateId = templateId;
            _context.Entry(stub).Property(nameof(Companies.ExcelQuoteTemplateId)).IsModified = true;
            await _context.SaveChangesAsync();
            // Detached so the stub cannot collide with later Attach calls for the same company
            // key.
            _context.Entry(stub).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
        }

        #endregion
    }
}
