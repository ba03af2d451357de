/*
 * Maps editable-field records between the EMEditableField business object and the EditableFields
 * table rows reached through EMDataContext. Reads filter rows by grid name and build a new
 * business object from each row, with its application right filled in. Writes copy the business
 * object's columns onto a tracked row and save at once. Each write has a blocking and an async
 * form that follow the same steps, and every insert or update clears Band whatever the caller
 * supplies. Deletes attach a key-only row instead of loading the record first.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMEditableFieldsRepository : IEMEditableFieldsRepository, IEMObjectRepository<EMEditableField>
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        EMEditableField IEMObjectRepository<EMEditableField>.Get(int entityID)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// One context serves every call. Because each write ends in SaveChanges, any other pending
        /// changes this context already tracks are saved along with it.
        /// </summary>
        private EMDataContext _context;

        #region constructors
        public EMEditableFieldsRepository(EMDataContext context)
        {
            _context = context;
        }


        #endregion

        #region adding, removing and saving
        /// <summary>
        /// Inserts a new row and returns the same object that was passed in, with ID now set to the
        /// database key. Throws ArgumentNullException on null.
        /// </summary>
        public EMEditableField Add(EMEditableField entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            // Band is set to null on insert, so any Band on the incoming object is dropped. ID is
            // not copied because the key comes from the database.
            EditableFields editableCol  = new EditableFields {
                ColumnName = entity.ColumnName,
                GridName = entity.GridName,
                DropDownList = entity.DropDownList,
                ApplicationRightId= entity.ApplicationRightId,
                UpdateTable = entity.UpdateTable,
                UpdateIdentityColumn = entity.UpdateIdentityColumn,
                Band = null
            };
            _context.EditableFields.Add(editableCol);
            _context.SaveChanges();
            // SaveChanges has written the generated key back onto editableCol. Copying it lets the
            // caller use the returned object for later Save or Delete calls.
            entity.ID = editableCol.EditableColumnId;
            return entity;
        }


        /// <summary>
        /// Removes the row whose key equals entity.ID. Only ID is read, so the other properties
        /// need not match the stored row. If this context already tracks an entity with the same
        /// key, Attach throws.
        /// </summary>
        public void Delete(EMEditableField entity)
        {
            // Create an instance of EditableFields and set its EditableColumnId to match the entity being deleted
            EditableFields editableCol = new EditableFields { EditableColumnId = entity.ID };

            // Attach the entity to the context
            _context.EditableFields.Attach(editableCol);

            // Mark the entity for deletion
            _context.EditableFields.Remove(editableCol);

            // Save changes to the database
            _context.SaveChanges();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Overwrites the stored row whose key equals entity.ID and returns the passed object
        /// unchanged. A missing row raises a plain Exception instead of inserting, so new fields
        /// must go through Add.
        /// </summary>
        public EMEditableField Save(EMEditableField entity)
        {
            if (entity ==null)
            {
                throw new ArgumentNullException("entity");
            }
            // Find returns an entity this context already tracks without querying; otherwise it
            // loads the row by key. Null means no such row exists.
            EditableFields editableField= _context.EditableFields.Find(entity.ID);
            if (editableField == null)
            {
                throw new Exception(string.Format("EMEditableFieldRepository - SaveAsync: Could not find editable field with ID {0}", entity.ID));
            }
            editableField.ColumnName = entity.ColumnName;
            editableField.GridName = entity.GridName;
            editableField.DropDownList = entity.DropDownList;
            editableField.ApplicationRightId = entity.ApplicationRightId;
            editableField.UpdateTable = entity.UpdateTable;
            editableField.UpdateIdentityColumn = entity.UpdateIdentityColumn;
            // Band is cleared on every update, so a Band value read through GetConfiguredFields is
            // not written back.
            editableField.Band = null;
            _context.SaveChanges();
            return entity;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns every field configured for one grid, matched by exact grid name. An unknown name
        /// gives an empty list, not null. The related application right's name, description and
        /// category are trimmed of surrounding whitespace.
        /// </summary>
        public List<EMEditableField> GetConfiguredFields(string gridName)
        {
            
            return _context.EditableFields
                .Where(e => e.GridName == gridName)
                .Select(e => new EMEditableField
                {
                    ID = e.EditableColumnId,
                    GridName = e.GridName,
                    DropDownList = e.DropDownList,
                    ApplicationRightId = e.ApplicationRightId,
                    Band = e.Band,
                    UpdateTable = e.UpdateTable,
                    UpdateIdentityColumn = e.UpdateIdentityColumn,
                    ColumnName = e.ColumnName,
                    ApplicationRight = new EMApplicationRight
                    {
                        ID = e.ApplicationRights.ApplicationRightId,
                        Name = e.ApplicationRights.ApplicationRight.Trim(),
                        Description = e.ApplicationRights.Description.Trim(),
                        Category = e.ApplicationRights.Category.Trim()
                    }
                }).ToList();
        }

        /// <summary>
        /// Async form of GetConfiguredFields with the same filter and projection. The query runs
        /// only when the returned task is awaited.
        /// </summary>
        public async Task<List<EMEditableField>> GetConfiguredFieldsAsync(string gridName)
        {
            return await _context.EditableFields
                .Where(e => e.GridName == gridName)
                .Select(e => new EMEditableField
                {
                    ID = e.EditableColumnId,
                    GridName = e.GridName,
                    DropDownList = e.DropDownList,
                    ApplicationRightId = e.ApplicationRightId,
                    Band = e.Band,
                    UpdateTable = e.UpdateTable,
                    UpdateIdentityColumn = e.UpdateIdentityColumn,
                    ColumnName = e.ColumnName,
                    ApplicationRight = new EMApplicationRight
                    {
                        ID = e.ApplicationRights.ApplicationRightId,
                        Name = e.ApplicationRights.ApplicationRight.Trim(),
                        Description = e.ApplicationRights.Description.Trim(),
                        Category = e.ApplicationRights.Category.Trim()
                    }
                }).ToListAsync();
        }

        /// <summary>
        /// Async form of Add. It has the same null check and clears Band the same way, and it
        /// copies the generated key into field.ID after the save completes.
        /// </summary>
        public async Task<EMEditableField> AddAsync(EMEditableField field)
        {
            if (field == null)
            {
                throw new ArgumentNullException("field");
            }
            EditableFields editableCol = new EditableFields
            {
                ColumnName = field.ColumnName,
                GridName = field.GridName,
                DropDownList = field.DropDownList,
                ApplicationRightId = field.ApplicationRightId,
                UpdateTable = field.UpdateTable,
                UpdateIdentityColumn = field.UpdateIdentityColumn,
                Band =null
            };
            _context.EditableFields.Add(editableCol);
            await _context.SaveChangesAsync();
            field.ID = editableCol.EditableColumnId;
            return field;
        }



        /// <summary>
        /// Async delete by key alone, using the same attach-and-remove steps as Delete, so the row
        /// is never read first.
        /// </summary>
        public async Task DeleteAsync(int Id)
        {
            // Create an instance of EditableFields and set its EditableColumnId to match the entity being deleted
            EditableFields editableCol = new EditableFields { EditableColumnId = Id };

            // Attach the entity to the context
            _context.EditableFields.Attach(editableCol);

            // Mark the entity for deletion
            _context.EditableFields.Remove(editableCol);

            // Save changes to the database
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Async form of Save that returns nothing and leaves the caller's object as it was. A
        /// missing ID raises the same Exception, and Band is cleared in the same way.
        /// </summary>
        public async Task SaveAsync(EMEditableField field)
        {
            if (field == null)
            {
                throw new ArgumentNullException("field");
            }
            EditableFields editableField = await _context.EditableFields.FindAsync(field.ID);
            if (editableField == null)
            {
                throw new Exception(string.Format("EMEditableFieldRepository - SaveAsync: Could not find editable field with ID {0}", field.ID));
            }
            editableField.ColumnName = field.ColumnName;
            editableField.GridName = field.GridName;
            editableField.DropDownList = field.DropDownList;
            editableField.ApplicationRightId = field.ApplicationRightId;
            editableField.UpdateTable = field.UpdateTable;
            editableField.UpdateIdentityColumn = field.UpdateIdentityColumn;
            editableField.Band = null;
            await _context.SaveChangesAsync();
        }

        #endregion
        



    }
}
