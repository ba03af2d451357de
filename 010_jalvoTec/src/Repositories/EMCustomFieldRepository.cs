/*
 * Stores and reads custom field definitions (details) and their per-entity values through the EF
 * Core context passed to the constructor, mapping between the EMCustomFieldDetail and
 * EMCustomFieldValue business objects and the CustomFieldDetails and CustomFieldValues entities.
 * Reads project straight into business objects without tracking. Each write method finishes with
 * its own SaveChanges call, so each is a separate commit. Because one context serves every method,
 * entities tracked by one call (FindAsync, the batch value save, the grid attach) stay tracked for
 * later calls on the same instance. A detail's values are deleted before the detail itself.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMCustomFieldRepository
    {
        /// <summary>
        /// Supplied by the caller and never disposed here, so its lifetime and change tracker
        /// belong to whoever created the repository.
        /// </summary>
        private EMDataContext _context;

        public EMCustomFieldRepository(EMDataContext context)
        {
            this._context = context;
        }

        #region Field Detail Methods
        /// <summary>
        /// Add a new custom field detail
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        public async Task AddCustomDetailAsync(EMCustomFieldDetail detail)
        {
            // Every field name in the table is loaded, across all divisions and modules, so
            // uniqueness is global rather than per division. List.Contains uses ordinal string
            // equality, so names differing only in case both pass.
            List<string> curNames = await _context.CustomFieldDetails.AsNoTracking()
                                                  .Select(c => c.FieldName)
                                                  .ToListAsync();

            // A duplicate throws before anything is added to the context, so nothing is saved.
            if (curNames.Contains(detail.FieldName))
                throw new Exception("EMCustomFieldRepository - AddCustomDetailAsync: Field name " + detail.FieldName + " already exists. Field Names must be unique.");

            // Only the create audit fields are copied; ModifyDate and ModifyUserId stay unset on a
            // new row.
            CustomFieldDetails curField = new CustomFieldDetails
            {
                CorporateDivisionId = detail.CorporateDivisionID,
                FieldName = detail.FieldName,
                FieldLabel = detail.FieldLabel,
                Module = detail.Module,
                EntityLevel = detail.EntityLevel,
                FieldType = detail.FieldType,
                IsSystemField = detail.IsSystemField,
                IsRequired = detail.IsRequired,
                IsActive = detail.IsActive,
                SortOrder = detail.SortOrder,
                GroupName = detail.GroupName,
                HasToolTip = detail.HasToolTip,
                ToolTipTitle = detail.ToolTipTitle,
                ToolTipText = detail.ToolTipText,
                TextMaxLength = detail.TextMaxLength,
                DecimalPrecision = detail.DecimalPrecision,
                DecimalMinValue = detail.DecimalMinValue,
                DecimalMaxValue = detail.DecimalMaxValue,
                IntMinValue = detail.IntMinValue,
                IntMaxValue = detail.IntMaxValue,
                CustomListId = detail.CustomListID,
                CreateDate = detail.CreateDate,
                CreateUserId = detail.CreateUserID,
            };

            _context.CustomFieldDetails.Add(curField);
            // After the save EF Core writes the database-generated key back onto curField, which
            // the next step relies on.
            await _context.SaveChangesAsync();

            //Set the ID of the detail object to the new identity that was just created.
            detail.ID = curField.CustomFieldId;
        }

        /// <summary>
        /// Update an existing custom field detail.
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        public async Task UpdateCustomDetailAsync(EMCustomFieldDetail detail)
        {
            
            // FindAsync looks in the tracked entities first, then the database. detail.ID must
            // name an existing row: otherwise it returns null and the first assignment below
            // throws.
            CustomFieldDetails curField = await _context.CustomFieldDetails.FindAsync(detail.ID);

            curField.CorporateDivisionId = detail.CorporateDivisionID;
            // Unlike AddCustomDetailAsync, no uniqueness check runs on the new name here.
            curField.FieldName = detail.FieldName;
            curField.FieldLabel = detail.FieldLabel;
            curField.Module = detail.Module;
            curField.EntityLevel = detail.EntityLevel;
            curField.FieldType = detail.FieldType;
            curField.IsSystemField = detail.IsSystemField;
            curField.IsRequired = detail.IsRequired;
            curField.IsActive = detail.IsActive;
            curField.SortOrder = detail.SortOrder;
            curField.GroupName = detail.GroupName;
            curField.HasToolTip = detail.HasToolTip;
            curField.ToolTipTitle = detail.ToolTipTitle;
            curField.ToolTipText = detail.ToolTipText;
            curField.TextMaxLength = detail.TextMaxLength;
            curField.DecimalPrecision = detail.DecimalPrecision;
            curField.DecimalMinValue = detail.DecimalMinValue;
            curField.DecimalMaxValue = detail.DecimalMaxValue;
            curField.IntMinValue = detail.IntMinValue;
            curField.IntMaxValue = detail.IntMaxValue;
            curField.CustomListId = detail.CustomListID;
            // Create audit fields are left as stored; only the modify audit fields are written.
            curField.ModifyDate = detail.ModifyDate;
            curField.ModifyUserId = detail.ModifyUserID;

            // The entity is tracked, so EF Core detects the changed properties and updates only
            // those columns.
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Delete any values for the detail and
        /// then delete the detail itself.
        /// </summary>
        /// <param name="customId"></param>
        /// <returns></returns>
        public async Task DeleteCustomDetailAsync(int customId)
        {
            // An ID of 0 is treated as no field and returns without touching the database.
            if (customId == 0)
                return;

            //Delete values
            List<int> valueIds = await _context.CustomFieldValues.AsNoTracking()
                                                 .Where(c => c.CustomFieldId == customId)
                                                 .Select(c => c.CustomFieldValueId)
                                                 .ToListAsync();

            // With no values the extra round trip is skipped.
            if (valueIds.Any())
            {
                // Stub entities carrying only the key let RemoveRange mark rows Deleted without
                // loading them. EF Core rejects a second instance with a key it already tracks, so
                // this fails if the context is still tracking one of these rows, for example after
                // SaveCustomFieldValuesAsync on the same context.
                List<CustomFieldValues> delValues = valueIds.Select(c => new CustomFieldValues { CustomFieldValueId = c })
                                                            .ToList();

                _context.RemoveRange(delValues);
                // Values are committed before the detail is removed, so no value row is left
                // pointing at a deleted detail. The two saves are separate: if the second fails,
                // the values are gone while the detail remains.
                await _context.SaveChangesAsync();
            }

            //Delete Detail
            CustomFieldDetails delId = new CustomFieldDetails { CustomFieldId = customId };
            // A key-only stub again. If no row has this ID, the delete affects zero rows and
            // SaveChangesAsync throws a DbUpdateConcurrencyException.
            _context.Remove(delId);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Get every detail
        /// </summary>
        /// <returns></returns>
        public async Task<List<EMCustomFieldDetail>> GetAllCustomFieldDetailsAsync()
        {
            // The projection runs inside the query, so only the mapped columns are fetched. No
            // ordering is applied, so SortOrder is not used and rows come back in whatever order
            // the database returns. IsActive == true yields false for any stored value other than
            // true, so a null reads as inactive.
            return await _context.CustomFieldDetails.AsNoTracking()
                                 .Select(c => new EMCustomFieldDetail
                                 {
                                     ID = c.CustomFieldId,
                                     CorporateDivisionID = c.CorporateDivisionId,
                                     FieldName = c.FieldName,
                                     FieldLabel = c.FieldLabel,
                                     Module = c.Module,
                                     EntityLevel = c.EntityLevel,
                                     FieldType = c.FieldType,
                                     IsSystemField = c.IsSystemField,
                                     IsRequired = c.IsRequired,
                                     IsActive = c.IsActive == true,
                                     SortOrder = c.SortOrder,
                                     GroupName = c.GroupName,
                                     HasToolTip = c.HasToolTip,
                                     ToolTipTitle = c.ToolTipTitle,
                                     ToolTipText = c.ToolTipText,
                                     TextMaxLength = c.TextMaxLength,
                                     DecimalPrecision = c.DecimalPrecision,
                                     DecimalMinValue = c.DecimalMinValue,
                                     DecimalMaxValue = c.DecimalMaxValue,
                                     IntMinValue = c.IntMinValue,
                                     IntMaxValue = c.IntMaxValue,
                                     CustomListID = c.CustomListId,
                                     CreateDate = c.CreateDate,
                                     CreateUserID = c.CreateUserId,
                                     ModifyDate = c.ModifyDate,
                                     ModifyUserID = c.ModifyUserId,
                                 }).ToListAsync();
        }

        /// <summary>
        /// Get all the Field Detail Objects for a particular corporate division
        /// and module (Customer, Job, Em_Job_Hist, Timecard, Warehouse, Invoice, Expense).
        /// </summary>
        /// <param name="module"></param>
        /// <param name="corpDivId"></param>
        /// <returns></returns>
        public async Task<List<EMCustomFieldDetail>> GetCustomFieldDetailsByModuleCorpDivAsync(string module, int corpDivId)
        {
            // Both filters are translated to SQL, so whether Module matches case-insensitively
            // depends on the database collation. No match yields an empty list, not null.
            return await _context.CustomFieldDetails.AsNoTracking()
                                 .Where(c => c.Module == module &&
                                             c.CorporateDivisionId == corpDivId)
                                 .Select(c => new EMCustomFieldDetail
                                 {
                                     ID = c.CustomFieldId,
                                     CorporateDivisionID = c.CorporateDivisionId,
                                     FieldName = c.FieldName,
                                     FieldLabel = c.FieldLabel,
                                     Module = c.Module,
                                     EntityLevel = c.EntityLevel,
                                     FieldType = c.FieldType,
                                     IsSystemField = c.IsSystemField,
                                     IsRequired = c.IsRequired,
                                     IsActive = c.IsActive == true,
                                     SortOrder = c.SortOrder,
                                     GroupName = c.GroupName,
                                     HasToolTip = c.HasToolTip,
                                     ToolTipTitle = c.ToolTipTitle,
                                     ToolTipText = c.ToolTipText,
                                     TextMaxLength = c.TextMaxLength,
                                     DecimalPrecision = c.DecimalPrecision,
                                     DecimalMinValue = c.DecimalMinValue,
                                     DecimalMaxValue = c.DecimalMaxValue,
                                     IntMinValue = c.IntMinValue,
                                     IntMaxValue = c.IntMaxValue,
                                     CustomListID = c.CustomListId,
                                     CreateDate = c.CreateDate,
                                     CreateUserID = c.CreateUserId,
                                     ModifyDate = c.ModifyDate,
                                     ModifyUserID = c.ModifyUserId
                                 }).ToListAsync();
        }

        /// <summary>
        /// Get all the Field Detail Objects for a particular corporate division
        /// and module (Customer, Job, Em_Job_Hist, Timecard, Warehouse, Invoice, Expense), and entity level
        /// (Job, Mulitple, etc.).
        /// </summary>
        /// <param name="module"></param>
        /// <param name="level"></param>
        /// <param name="corpDivId"></param>
        /// <returns></returns>
        public async Task<List<EMCustomFieldDetail>> GetCustomFieldDetailsByModuleAndLevelAsync(string module, string level, int corpDivId)
        {
            // Adds an exact match on EntityLevel to the module and division filters of the method
            // above.
            return await _context.CustomFieldDetails.AsNoTracking()
                                 .Where(c => c.Module == module &&
                                             c.CorporateDivisionId == corpDivId &&
                                             c.EntityLevel == level)
                                 .Select(c => new EMCustomFieldDetail
                                 {
                                     ID = c.CustomFieldId,
                                     CorporateDivisionID = c.CorporateDivisionId,
                                     FieldName = c.FieldName,
                                     FieldLabel = c.FieldLabel,
                                     Module = c.Module,
                                     EntityLevel = c.EntityLevel,
                                     FieldType = c.FieldType,
                                     IsSystemField = c.IsSystemField,
                                     IsRequired = c.IsRequired,
                                     IsActive = c.IsActive == true,
                                     SortOrder = c.SortOrder,
                                     GroupName = c.GroupName,
                                     HasToolTip = c.HasToolTip,
                                     ToolTipTitle = c.ToolTipTitle,
                                     ToolTipText = c.ToolTipText,
                                     TextMaxLength = c.TextMaxLength,
                                     DecimalPrecision = c.DecimalPrecision,
                                     DecimalMinValue = c.DecimalMinValue,
                                     DecimalMaxValue = c.DecimalMaxValue,
                                     IntMinValue = c.IntMinValue,
                                     IntMaxValue = c.IntMaxValue,
                                     CustomListID = c.CustomListId,
                                     CreateDate = c.CreateDate,
                                     CreateUserID = c.CreateUserId,
                                     ModifyDate = c.ModifyDate,
                                     ModifyUserID = c.ModifyUserId
                                 }).ToListAsync();
        }
        #endregion

        #region Custom Field Value Methods

        /// <summary>
        /// Get a list of Value objects for a particular Module from a particular Entity ID
        /// </summary>
        /// <param name="module"></param>
        /// <param name="level"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<List<EMCustomFieldValue>> GetCustomFieldValuesByModuleAsync(string module, 
                                                                                      string level, 
                                                                                      int id)
        {
            // Corporate division is not filtered, so values for this entity ID are returned from
            // every division. Module is filled from the parameter rather than the column; the
            // filter makes them equal up to collation.
            return await _context.CustomFieldValues.AsNoTracking()
                                 .Where(c => c.Module == module &&
                                             c.EntityId == id &&
                                             c.EntityLevel == level)
                                 .Select(c => new EMCustomFieldValue
                                 {
                                     ID = c.CustomFieldValueId,
                                     CustomFieldID = c.CustomFieldId,
                                     CorporateDivisionID = c.CorporateDivisionId,
                                     Module = module,
                                     EntityLevel = c.EntityLevel,
                                     EntityID = c.EntityId,
                                     BoolValue = c.BoolValue,
                                     TextValue = c.TextValue,
                                     IntValue = c.IntValue,
                                     DecimalValue = c.DecimalValue,
                                     DateValue = c.DateValue,
                                     DropDownListText = c.DropDownListText,
                                 }).ToListAsync();
        }

        /// <summary>
        /// Saves a list of custom field values in a batch.
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public async Task SaveCustomFieldValuesAsync(List<EMCustomFieldValue> values)
        {
            // A null or empty list returns without any database call. This also guarantees that
            // the First() calls below have an element.
            if (values == null || values.Count == 0)
                return;

            // Gather distinct field IDs and entity IDs to query existing values
            List<int> fieldIds = values.Select(v => v.CustomFieldID).Distinct().ToList();
            List<int> entityIds = values.Select(v => v.EntityID).Distinct().ToList();
            string module = values.First().Module;
            string entityLevel = values.First().EntityLevel;
            int corpDivId = values.First().CorporateDivisionID;

            // Get existing values for all affected entities and fields in one query
            List<CustomFieldValues> existingValues = await _context.CustomFieldValues
                .Where(x =>
                    x.CorporateDivisionId == corpDivId &&
                    x.Module == module &&
                    x.EntityLevel == entityLevel &&
                    entityIds.Contains(x.EntityId) &&
                    fieldIds.Contains(x.CustomFieldId))
                .ToListAsync();

            foreach (var value in values)
            {
                // Matching is done in memory on all five keys. If duplicates were stored, only the
                // first one found is updated.
                var existing = existingValues.FirstOrDefault(x =>
                    x.CustomFieldId == value.CustomFieldID &&
                    x.EntityId == value.EntityID &&
                    x.Module == value.Module &&
                    x.EntityLevel == value.EntityLevel &&
                    x.CorporateDivisionId == value.CorporateDivisionID);

                if (existing == null)
                {
                    // Create new
                    existing = new CustomFieldValues
                    {
                        CustomFieldId = value.CustomFieldID,
                        CorporateDivisionId = value.CorporateDivisionID,
                        Module = value.Module,
                        EntityLevel = value.EntityLevel,
                        EntityId = value.EntityID,
                        CreateDate = value.CreateDate,
                        CreateUserId = value.CreateUserID
                    };
                    // Add marks the row for insertion; no query runs until the final save.
                    _context.CustomFieldValues.Add(existing);
                    // A later item with the same field and entity then finds this new row instead
                    // of adding a second one. Example: two items for field 5 on entity 100 produce
                    // one insert carrying the second item's values.
                    existingValues.Add(existing); // keep local reference in sync
                }

                // Update properties
                existing.BoolValue = value.BoolValue;
                // Every value column is overwritten, including with null, so the caller must send
                // the full value set rather than just the changed column.
                existing.TextValue = value.TextValue;
                existing.IntValue = value.IntValue;
                existing.DecimalValue = value.DecimalValue;
                existing.DateValue = value.DateValue;
                // Surrounding whitespace is removed; a null stays null through the ?. operator.
                existing.DropDownListText = value.DropDownListText?.Trim();
                // Modify audit fields are written on every row, new ones included; create fields
                // are set only when the row is new.
                existing.ModifyDate = value.ModifyDate;
                existing.ModifyUserId = value.ModifyUserID;
            }

            // Single call for all changes
            await _context.SaveChangesAsync();
        }

        #endregion

        #region Grid Methods

        /// <summary>
        /// Updates the grid-editable attributes of a field detail.
        /// </summary>
        /// <param name="detail"></param>
        public void UpdateFieldDetailFromGridAsync(EMCustomFieldDetail detail)
        {
            // A null detail or ID 0 throws before the context is touched.
            if (detail == null || detail.ID == 0)
                throw new Exception("EMCustomFieldRepository - UpdateFieldDetailFromGridAsync: A field with a valid ID must be provided to update.");

            // Key-only stub holding just the grid-editable columns. Other columns on it keep their
            // defaults, but none of them are marked modified, so they are not written.
            CustomFieldDetails existingField = new CustomFieldDetails()
            {
                CustomFieldId = detail.ID,
                IsRequired = detail.IsRequired,
                GroupName = detail.GroupName,
                IsActive = detail.IsActive,
                SortOrder = detail.SortOrder,
                FieldLabel = detail.FieldLabel
            };

            // Attach starts the entity as Unchanged. It throws if the context already tracks a
            // CustomFieldDetails with this ID, for example after UpdateCustomDetailAsync on the
            // same instance.
            _context.CustomFieldDetails.Attach(existingField);
            // Flagging each property individually makes the UPDATE touch only these five columns.
            // A property left unflagged here would silently not be saved.
            _context.Entry(existingField).Property(c => c.IsRequired).IsModified = true;
            _context.Entry(existingField).Property(c => c.GroupName).IsModified = true;                      
            _context.Entry(existingField).Property(c => c.IsActive).IsModified = true;
            _context.Entry(existingField).Property(c => c.SortOrder).IsModified = true;
            _context.Entry(existingField).Property(c => c.FieldLabel).IsModified = true;

            // Runs synchronously despite the method name. The method returns void, so callers
            // cannot await it and it blocks until the update finishes.
            _context.SaveChanges();
        }

        /// <summary>
        /// Detail is NOT deletable if it already has custom field values.  Checks to see if it does.
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public async Task<bool> CheckIfDetailHasItemsAsync(int Id)
        {
            // True when at least one value row references this detail. DeleteCustomDetailAsync
            // does not call this itself: it removes such values, so any rule against deleting a
            // used detail rests with the caller.
            return await _context.CustomFieldValues.AsNoTracking()
                         .Where(c => c.CustomFieldId == Id)
                         .CountAsync() > 0;
        }
        #endregion
    }
}
