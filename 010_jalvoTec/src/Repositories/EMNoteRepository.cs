/*
 * Reads and writes notes attached to contacts and projects through the EMDataContext passed to the
 * constructor, and resolves the alert threads and recipients that SystemNoteAlerts link to notes
 * of any note table. Adding a note checks the input, maps it to the table's row type, saves at
 * once and hands back an EMNote. Reads map rows into EMNote or EMNoteRecipient objects, in memory
 * or by projection inside the query. Thread, recipient and alert-user lookups all filter alerts by
 * table.AlertType() first, so one note ID can belong to separate threads in different tables.
 * Parent titles are built by the cached expressions at the end, and HelpDesk titles are cut by
 * ShortenIncidentTitle.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Threading.Tasks;
using System.Linq.Expressions;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository for managing Notes.
    /// </summary>
    public partial class EMNoteRepository
    {
        /// <summary>
        /// Every method uses this one context, so the repository shares the context's lifetime and
        /// change tracking.
        /// </summary>
        private EMDataContext _context;

        /// <summary>
        /// Initializes a new instance of the EMNoteRepository class.
        /// </summary>
        /// <param name="context">The EMDataContext context.</param>
        public EMNoteRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Adds a new Project note to the database.
        /// </summary>
        /// <param name="entity">The EMNote to add.</param>
        /// <returns>An EMNote object.</returns>
        public EMNote AddProjectNote(EMNote entity)
        {
            // The checks run in this order and stop at the first failure; an empty NoteType or
            // Note fails as a null one would.
            if (entity == null) { throw new Exception("EMNoteRepository - Add: Note cannot be null."); }
            if (entity.Project == null) { throw new Exception("EMNoteRepository - Add: Project cannot be null."); }
            if (entity.CreatedBy == null) { throw new Exception("EMNoteRepository - Add: User cannot be null."); }
            if (string.IsNullOrEmpty(entity.NoteType)) { throw new Exception("EMNoteRepository - Add: NoteType cannot be null."); }
            if (string.IsNullOrEmpty(entity.Note)) { throw new Exception("EMNoteRepository - Add: Note cannot be null."); }

            // ConvertBaseProperties supplies the fields shared by notes; the project, creation
            // time and user are then set from the entity.
            ProjectNotes newNote = EMNote.ConvertBaseProperties(entity);

            newNote.ProjectId = entity.Project.ID;
            // The creation time is the server's local time, not UTC, and any CreateDate on the
            // input is ignored.
            newNote.CreateDate = DateTime.Now;
            newNote.UserId = entity.CreatedBy.ID;

            _context.ProjectNotes.Add(newNote); //Insert note record
            // The insert runs at once, and ProjectNoteId is read only after saving.
            _context.SaveChanges(); //Save record to database

            // The stored row is read back through GetProjectNote, so the caller gets a fresh
            // EMNote rather than the object it passed in.
            return GetProjectNote(newNote.ProjectNoteId);
        }

        /// <summary>
        /// Builds the ContactNotes row by hand and returns the caller's own object with its ID
        /// filled in, rather than re-reading the row as AddProjectNote does.
        /// </summary>
        public EMNote AddContactNote(EMNote entity)
        {
            if (entity == null) { throw new Exception("EMNoteRepository - Add: Note cannot be null."); }
            // The note is stored under entity.Contact, so a Contact is required.
            if (entity.Contact == null) { throw new Exception("EMNoteRepository - Add: Contact cannot be null."); }
            if (entity.CreatedBy == null) { throw new Exception("EMNoteRepository - Add: User cannot be null."); }
            if (string.IsNullOrEmpty(entity.NoteType)) { throw new Exception("EMNoteRepository - Add: NoteType cannot be null."); }
            if (string.IsNullOrEmpty(entity.Note)) { throw new Exception("EMNoteRepository - Add: Note cannot be null."); }

            //Convert item to Contact Note
            ContactNotes convert = new ContactNotes
            {
                ContactId = entity.Contact.ID,
                CreateDate = DateTime.Now,
                NoteType = entity.NoteType,
                Note = entity.Note,
                Pub = entity.Public ? (short)1 : (short)0,
                UserId = entity.CreatedBy.ID,
                SalesLeadId = entity.SalesLeadId,
                UseAsPopUp = entity.UseAsPopUp,
                PopUpOnChild = entity.PopUpOnChild,
            };

            _context.ContactNotes.Add(convert); //Insert note record
            _context.SaveChanges(); //Save record to database

            // The key is read from the row only after SaveChanges has run the insert.
            entity.ID = convert.ContactNoteId;

            return entity;
        }

        /// <summary>
        /// Gets a Project note by NoteID
        /// </summary>
        /// <param name="entityID">The NoteID</param>
        /// <returns>The note.</returns>
        public EMNote GetProjectNote(int entityID)
        {
            // SingleOrDefault throws if two rows share the ID and gives null if none match; the
            // null case becomes the exception below.
            ProjectNotes result = (from c in _context.ProjectNotes
                       where c.ProjectNoteId == entityID
                       select c).SingleOrDefault();

            if (result == null)
            {
                throw new Exception(string.Format("Note with ID: {0} was not found.", entityID));
            }

            return EMNote.ConvertBaseProperties(result);
        }

        /// <summary>
        /// Gets all Project notes for the specified project.
        /// </summary>
        /// <param name="projectID">The project ID.</param>
        /// <returns>A list of notes.</returns>
        public List<EMNote> GetByProjectId(int projectID)
        {
            // The project is checked first, so an unknown project throws instead of yielding an
            // empty list.
            var proj = (from m in _context.Projects
                        where m.ProjectId == projectID
                        select m).SingleOrDefault();

            if (proj == null)
            {
                throw new Exception(string.Format("Project with ID {0} was not found.", projectID));
            }

            var query = from m in _context.ProjectNotes where m.ProjectId == projectID select m;
            var response = new List<EMNote>();
            foreach (var note in query.ToList())
            {
                var create = EMNote.ConvertBaseProperties(note);
                // Runs a separate user query for each note; if no user matches, FirstOrDefault
                // passes null to ConvertBaseProperties.
                create.CreatedBy = EMUser.ConvertBaseProperties(_context.Users.Where(m => m.UserId == note.UserId).FirstOrDefault());
                response.Add(create);
            }
            return response;
        }

        /// <summary>
        /// Returns Contact notes given a contact.
        /// </summary>
        /// <param name="contact">A domain business object for contact.</param>
        /// <returns>A list of notes.</returns>
        public async Task<List<EMNote>> GetByEMContactAsync(EMContact contact)
        {
            // Being an inner join, notes whose UserId matches no user are left out; results are
            // sorted newest first and projected straight into EMNote inside the query.
            var result = await (from compNotes in _context.ContactNotes
                                join user in _context.Users on compNotes.UserId equals user.UserId
                                orderby compNotes.CreateDate descending
                                where compNotes.ContactId == contact.ID
                                select new EMNote
                                {
                                    // CreatedBy only carries the user's full name; its other
                                    // fields stay at their defaults.
                                    ID = compNotes.ContactNoteId,
                                    CreateDate = compNotes.CreateDate,
                                    CreatedBy = new EMUser { FullName = user.FullName },
                                    NoteType = compNotes.NoteType,
                                    Note = compNotes.Note,
                                    Table = EMNoteTable.Contact,
                                    TableID = contact.ID,
                                    Public = compNotes.Pub == 1 ? true : false,
                                    UseAsPopUp = compNotes.UseAsPopUp ?? false,
                                    ParentTitle = contact.Title,
                                    PopUpOnChild = compNotes.PopUpOnChild ?? false
                                }).ToListAsync();
            return result;
        }

        /// <summary>
        /// Updates a Contact Note from the given business object.
        /// </summary>
        /// <param name="note">An EMNote object. ID will be used to indicate which record should be updated, all other values are used when updating the note.</param>
        public async Task UpdateContactNoteAsync(EMNote note)
        {
            if (note == null) { throw new Exception("EMNoteRepository - UpdateContactNoteAsync: Note cannot be null."); }

            // FindAsync looks the note up by primary key and can return a tracked entity without
            // querying the database.
            var result = await _context.ContactNotes.FindAsync(note.ID);
            if (result == null) { throw new Exception(string.Format("EMNoteRepository - UpdateContactNoteAsync: Note with ID {0} was not found.", note.ID)); };

            //Only Public and Use on PopUp can be changed
            result.Pub = (short)(note.Public ? 1 : 0);
            // Pub is stored as a short, 1 or 0, while UseAsPopUp is assigned as it comes.
            result.UseAsPopUp = note.UseAsPopUp;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Gathers every note in the same alert thread as noteId. A thread is named by the first
        /// alert's SystemNoteAlertId; later alerts hold that ID in ThreadCreatorId. Example: note 7
        /// has alert 100 with no creator, and note 9 has alert 105 with ThreadCreatorId 100;
        /// creators is {100}, both alerts match, and the result is notes 7 and 9, oldest first.
        /// </summary>
        public List<EMNote> GetThread(EMNoteTable table, int noteId)
        {
            var alertType = table.AlertType();
            var typeAlerts = _context.SystemNoteAlerts.Where(a => a.Type == alertType);
            // An alert with a ThreadCreatorId above zero points to its thread; otherwise the alert
            // itself starts the thread.
            var creators = typeAlerts.Where(a => a.NoteId == noteId).Select(a => a.ThreadCreatorId > 0 ? a.ThreadCreatorId.Value : a.SystemNoteAlertId);
            // These queries are not run here but compose into the final query, so the whole lookup
            // is sent to the database as one statement.
            var threadNoteIds = typeAlerts.Where(a => creators.Contains(a.SystemNoteAlertId) || a.ThreadCreatorId.HasValue && creators.Contains(a.ThreadCreatorId.Value)).Select(a => a.NoteId);

            // Including noteId directly returns the note even when it has no alerts; equal
            // CreateDate values are ordered by ID.
            var result = NotesQuery(table).Where(n => n.ID == noteId || threadNoteIds.Contains(n.ID)).OrderBy(n => n.CreateDate).ThenBy(n => n.ID).ToList();

            if (table == EMNoteTable.HelpDesk)
            {
                //shorten the title
                result.ForEach(n => n.ParentTitle = ShortenIncidentTitle(n.ParentTitle));
            }

            return result;
        }

        /// <summary>
        /// With several alerts for the note, the lowest alert ID decides; with none, the result is
        /// 0, the default of int.
        /// </summary>
        public int GetThreadCreatorId(EMNoteTable table, int noteId)
        {
            var alertType = table.AlertType();
            var creators = _context.SystemNoteAlerts
                .Where(a => a.Type == alertType && a.NoteId == noteId)
                .OrderBy(a => a.SystemNoteAlertId)
                .Select(a => a.ThreadCreatorId > 0 ? a.ThreadCreatorId.Value : a.SystemNoteAlertId);
            return creators.FirstOrDefault();
        }

        public List<EMNoteRecipient> GetRecipients(EMNoteTable table, int noteId)
        {
            var alertType = table.AlertType();
            var alerts = _context.SystemNoteAlerts.Where(a => a.Type == alertType && a.NoteId == noteId);
            // The user's name is fetched by a subquery per alert; it is null when no user matches,
            // and the list is sorted by that name.
            var result = alerts.Select(a => new EMNoteRecipient
            {
                UserID = a.AlertUser,
                FullName = _context.Users.Where(u => u.UserId == a.AlertUser).Select(u => u.FullName.Trim()).FirstOrDefault(),
                Acknowledged = a.Acknowledged == 1,
                AckDate = a.AckDate
            }).OrderBy(r => r.FullName).ToList();

            return result;
        }

        public List<int> GetAlertUserIds(EMNoteTable table, IEnumerable<int> noteIds)
        {
            var alertType = table.AlertType();
            // The IDs are copied into a list so Contains can be turned into a SQL IN test.
            var ids = noteIds.ToList();
            // Distinct removes users alerted on more than one of the notes; an empty ID list gives
            // an empty result.
            return _context.SystemNoteAlerts.Where(a => a.Type == alertType && ids.Contains(a.NoteId)).Select(a => a.AlertUser).Distinct().ToList();
        }

        public string GetParentTitle(EMNoteTable table, int parentId)
        {
            // Unknown records give null from FirstOrDefault, and a table without a case also gives
            // null.
            switch (table)
            {
                case EMNoteTable.Contact:
                    return _context.Contacts.Where(c => c.ContactId == parentId).Select(ContactTitle).FirstOrDefault();
                case EMNoteTable.Company:
                    return _context.Companies.Where(c => c.CompanyId == parentId).Select(CompanyTitle).FirstOrDefault();
                case EMNoteTable.Project:
                    return _context.Projects.Where(p => p.ProjectId == parentId).Select(ProjectTitle).FirstOrDefault();
                case EMNoteTable.Employee:
                    return _context.Employees.Where(e => e.EmployeeId == parentId).Select(EmployeeTitle).FirstOrDefault();
                case EMNoteTable.HelpDesk:
                    return ShortenIncidentTitle(_context.HelpDeskIncidents.Where(h => h.HelpDeskIncidentId == parentId).Select(HelpDeskTitle).FirstOrDefault());
                case EMNoteTable.ServiceAgreement:
                    // Service and asset titles are built from the ID alone, with no database
                    // lookup.
                    return "Service Agreement #" + parentId.ToString();
                case EMNoteTable.ServiceableItem:
                    return "Serviceable Item #" + parentId.ToString();
                case EMNoteTable.ServiceTicket:
                    return "Service Ticket #" + parentId.ToString();
                case EMNoteTable.Asset:
                    return "Asset #" + parentId.ToString();
                default:
                    return null;
            }
        }

        /// <summary>
        /// These are expressions, not delegates, so Select translates them into SQL and only the
        /// title string comes back. Example: project number 1042 with description "Roof " gives
        /// "1042 - Roof".
        /// </summary>
        private static readonly Expression<Func<Contacts, string>> ContactTitle = c => c.FirstName.Trim() + " " + c.LastName.Trim();
        private static readonly Expression<Func<Companies, string>> CompanyTitle = c => c.CompanyName.Trim();
        private static readonly Expression<Func<Projects, string>> ProjectTitle = p => p.ProjectNumber + " - " + p.ProjectDescription.Trim();
        private static readonly Expression<Func<Employees, string>> EmployeeTitle = e => e.FirstName.Trim() + " " + e.LastName.Trim();
        private static readonly Expression<Func<HelpDeskIncidents, string>> HelpDeskTitle = h => h.HelpDeskIncidentId + " - " + h.IncidentTitle.Trim();

        /// <summary>
        /// Null and titles up to 50 characters pass unchanged; a 60-character title becomes its
        /// first 50 characters plus "..", 52 in all.
        /// </summary>
        private static string ShortenIncidentTitle(string title) => title == null || title.Length <= 50 ? title : title.Substring(0, 50) + "..";
    }
}
