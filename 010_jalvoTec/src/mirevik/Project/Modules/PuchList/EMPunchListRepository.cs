using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace mirevik.Project.Modules.PuchList
{
    public class EMPunchListRepository
    {
        private EMDataContext _context;

        /// <summary>
        /// Constructor for the Punchlist repository to set the context object
        /// </summary>
        /// <param name="context"></param>
        public EMPunchListRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Retrieve all punch lists for the project in list form.
        /// </summary>
        /// <param name="projectID"></param>
        /// <returns></returns>
        public List<EMPunchList> GetByProjectId(int projectID)
        {
            // SingleOrDefault only checks that the project exists, so an unknown ID throws instead
            // of returning an empty list; two rows with the same ID also throw.
            var project = _context.Projects.Where(m => m.ProjectId == projectID).SingleOrDefault();
            if(project == null)
            {
                throw new Exception($"Project with ID {projectID} was not found.");
            }

            List<EMPunchList> punchLists = new List<EMPunchList>();

            // CreatedBy is included because ConvertBaseProperties reads the creating user from
            // each item.
            foreach (ProjectPunchListItems item in 
                _context.ProjectPunchListItems
                .Where(punchlistItem => punchlistItem.ProjectId == projectID)
                .Include(punchlistItem => punchlistItem.CreatedBy).ToList())
            {
                var gridItem = EMPunchList.ConvertBaseProperties(item);

                punchLists.Add(gridItem);
            }

            return punchLists;
        }
        /// <summary>
        /// Unlike the sync version, this skips the project existence check, so an unknown project
        /// returns an empty list. AsNoTracking keeps the loaded items out of the change tracker.
        /// </summary>
        public async Task<List<EMPunchList>> GetByProjectIDAsync(int projectID)
        {
            List<EMPunchList> emPunchList = new List<EMPunchList>();

            foreach (ProjectPunchListItems item in
                await _context.ProjectPunchListItems
                .AsNoTracking()
                .Where(punchlistItem => punchlistItem.ProjectId == projectID)
                .Include(punchlistItem => punchlistItem.CreatedBy).ToListAsync())
            {
                var gridItem = EMPunchList.ConvertBaseProperties(item);

                emPunchList.Add(gridItem);
            }

            return emPunchList;
        }

        #region Misc methods
        /// <summary>
        /// A method to retrieve all of the documents for a punchlist.
        /// </summary>
        /// <param name="punchList"></param>
        /// <returns></returns>
        public List<EMPunchListDocument> LoadDocuments(EMPunchList punchList)
        {
            // Only documents whose item ID matches punchList.ID are returned; no match gives an
            // empty list.
            return _context.ProjectPunchListItemDocuments.Where(
                punchListDocument => punchListDocument.ProjectPunchListItemId == punchList.ID).Select(p => EMPunchListDocument.ConvertBaseProperties(p)).ToList();
        }

        /// <summary>
        /// A method to add documents to the PL.
        /// </summary>
        /// <param name="docs"></param>
        public void AddDocuments(List<EMPunchListDocument> docs)
        {

            foreach(EMPunchListDocument document in docs)
            {
                // Only documents with no stored ID (zero or below) are inserted, so documents
                // already saved can be passed again without being duplicated.
                if (document.ProjectPunchListItemDocumentid <= 0)
                {
                    var plDoc = EMPunchListDocument.ConvertBaseProperties(document);
                    // CreateDate uses server local time, not UTC.
                    plDoc.CreateDate = DateTime.Now;
                    plDoc.CreatedById = _context.CurrentUserID;

                    _context.ProjectPunchListItemDocuments.Add(plDoc);
                }
            }

            // A single SaveChanges commits all new documents together; if it fails, none are
            // saved.
            _context.SaveChanges();
        }

        /// <summary>
        /// A method to rename a document within a punchlist.
        /// </summary>
        /// <param name="punchListDocID"></param>
        /// <param name="newName"></param>
        public void RenameDocument(int punchListDocID, string newName)
        {
            // Single throws when no document has this ID.
            var doc = _context.ProjectPunchListItemDocuments.Single(p => p.ProjectPunchListItemDocumentId == punchListDocID);
            doc.DocumentName = newName;

            _context.SaveChanges();
        }

        /// <summary>
        /// A method to delete a document from a punchlist.
        /// </summary>
        /// <param name="doc"></param>
        public void DeleteDocument(EMPunchListDocument doc)
        {
            //this means it's a clipboard item, which doesn't have an ID yet.
            if (doc.ProjectPunchListItemDocumentid == 0)
            {
                // A zero ID means there is no row to remove, so nothing is sent to the database.
                return;
            } 
            
            // A new object is built from the model and removed by its key, so the row is deleted
            // without loading it first.
            var plDoc = EMPunchListDocument.ConvertBaseProperties(doc);
            _context.ProjectPunchListItemDocuments.Remove(plDoc);
            _context.SaveChanges();
        }
        #endregion

        #region CRUD
        /// <summary>
        /// Delete a punchlist item
        /// </summary>
        /// <param name="entity"></param>
        public void Delete(EMPunchList entity)
        {
            if (entity == null)
            {
                throw new Exception("EMPunchListRepository - Delete: PunchList cannot be null");
            }

            var formatted = EMPunchList.ConvertBaseProperties(entity);

            // The row is loaded by entity.ID and removed; Single throws if it no longer exists.
            var plItem = _context.ProjectPunchListItems.Single(p => p.ProjectPunchListItemId == entity.ID);
            _context.ProjectPunchListItems.Remove(plItem);
            _context.SaveChanges();
        }

        /// <summary>
        /// Add a punchlist item
        /// </summary>
        /// <param name="entity"></param>
        public EMPunchList Add(EMPunchList entity)
        {
            if (entity == null)
            {
                throw new Exception("EMPunchListRepository - Add: PunchList cannot be null");
            }

            var plItem = EMPunchList.ConvertBaseProperties(entity);
            plItem.CreateDate = DateTime.Now;
            plItem.CreatedById = _context.CurrentUserID;

            _context.ProjectPunchListItems.Add(plItem);
            _context.SaveChanges();

            // Re-reading by the new identity key returns the item with CreatedBy loaded, which the
            // entity just added does not have.
            EMPunchListRepository repoPL = new EMPunchListRepository(_context);

            return repoPL.Get(plItem.ProjectPunchListItemId);
        }

        /// <summary>
        /// Update a punchlist item
        /// </summary>
        /// <param name="entity"></param>
        public EMPunchList Save(EMPunchList entity)
        {
            if (entity == null)
            {
                throw new Exception("EMPunchListRepository - Add: PunchList cannot be null");
            }

            var plItem = EMPunchList.ConvertBaseProperties(entity);
            // CreatedBy is marked Unchanged so Update does not also write the linked user row.
            // This line assumes ConvertBaseProperties fills CreatedBy.
            _context.Entry(plItem.CreatedBy).State = EntityState.Unchanged;
            _context.ProjectPunchListItems.Update(plItem);
            _context.SaveChanges();

            // The item is re-read so the caller gets the stored state with CreatedBy included.
            return this.Get(entity.ID);
           
        }

        /// <summary>
        /// Get a punchlist.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public EMPunchList Get(int id)
        {
            EMPunchList retVal = null;

            ProjectPunchListItems item = _context.ProjectPunchListItems
                .Include(p => p.CreatedBy)
                .Single(p => p.ProjectPunchListItemId == id);

            retVal = EMPunchList.ConvertBaseProperties(item);

            return retVal;
        }
        #endregion

        /// <summary>
        /// Looks at the Project's Punchlist items with status 'Open' and sets or clears the Project's
        /// Hotjob flag so that it matches whether any such items exist. Nothing is changed when the
        /// provided flag already agrees.
        /// </summary>
        /// <param name="projectID"></param>
        /// <param name="userName"></param>
        /// <param name="isHotJob"></param>
        public void UpdateHotJobStatus(int projectID, string userName, bool isHotJob)
        {
            // Only Open records are counted.
            bool hasActionItemsNotClosed = _context.ProjectPunchListItems
                .AsNoTracking()
                .Where(p => p.ProjectId == projectID && p.Status == "Open").Count() > 0;

            // If they agree, there is nothing to do.
            if ((hasActionItemsNotClosed == true && isHotJob == true) || (hasActionItemsNotClosed == false && isHotJob == false))
                return;

            // A stub holding only the key is attached so that just the four hot-job columns are
            // updated, with no read of the project first.
            var project = new Projects()
            {
                ProjectId = projectID,
                HotJob = (short)(hasActionItemsNotClosed ? 1 : 0),                       // just for safe measure
                HotJobReason = hasActionItemsNotClosed ? "Punchlist created via Punchlist Module" : null,
                HotJobAssignedBy = hasActionItemsNotClosed ? userName : null,
                HotJobDate = hasActionItemsNotClosed ? (DateTime?)DateTime.Now : null,
            };

            // Attach fails if a Projects entity with the same key is already tracked by this
            // context.
            _context.Projects.Attach(project);
            var entry = _context.Entry(project);

            // Every field is flagged as modified, so clearing writes nulls for the reason,
            // assigner and date.
            entry.Property(e => e.HotJob).IsModified = true;
            entry.Property(e => e.HotJobReason).IsModified = true;
            entry.Property(e => e.HotJobAssignedBy).IsModified = true;
            entry.Property(e => e.HotJobDate).IsModified = true;

            _context.SaveChanges();
        }
    }
}
