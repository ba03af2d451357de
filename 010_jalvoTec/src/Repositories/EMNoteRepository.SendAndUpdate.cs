/*
 * Saves a note into one of ten per-record note tables picked by EMNoteTable, and in the same
 * database transaction adds one SystemNoteAlerts row for each distinct recipient. Alerts written
 * together share one ThreadCreatorId: the key of a sender-owned root alert, a thread id passed in
 * by the caller, or else the lowest key among the new alerts. StageAcknowledge marks an alert
 * acknowledged without saving, so SendNote can write that flag in the same SaveChanges as its
 * inserts, while AcknowledgeAlert saves it at once. UpdateNote and UpdateNoteType attach a stub
 * that holds only the key and flag just the columns to write, so all other columns keep their
 * stored values.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Note system: notes attach to a single record via its own table.  Sending a note creates
    /// a system note alert for every recipient; all alerts of one thread carry the same
    /// ThreadCreatorId (which is what makes "one thread, N alerts" work).  When the sender is
    /// answering an existing alert, that alert is acknowledged in the same transaction.
    /// </summary>
    public partial class EMNoteRepository
    {
        // -----------------------------------------------------------------
        // Send
        // -----------------------------------------------------------------

        /// <summary>
        /// Saves <paramref name="note"/> into the correct notes table and then creates one alert
        /// per entry in <paramref name="recipientIds"/>, all sharing the same thread id.
        /// </summary>
        /// <param name="threadCreatorId">System alert id of the thread being answered, or 0 for a brand new thread.</param>
        /// <param name="answeringAlertId">System alert id selected by the user as the alert they are answering; 0 if none.</param>
        /// <param name="rootNoteId">Note id when called from the root system note; 0 otherwise.</param>
        public EMNote SendNote(EMNoteTable table, EMNote note, IList<int> recipientIds, int threadCreatorId,
                               int answeringAlertId, int rootNoteId = 0)
        {
            // All four checks run before any database work, so invalid input throws a plain
            // Exception and writes nothing. CreatedBy must be set because its ID and FullName are
            // read below.
            if (note == null) { throw new System.Exception("EMNoteRepository - SendNote: Note cannot be null."); }
            if (note.CreatedBy == null) { throw new System.Exception("EMNoteRepository - SendNote: User cannot be null."); }
            if (string.IsNullOrWhiteSpace(note.NoteType)) { throw new System.Exception("EMNoteRepository - SendNote: NoteType cannot be empty."); }
            if (string.IsNullOrWhiteSpace(note.Note)) { throw new System.Exception("EMNoteRepository - SendNote: Note cannot be empty."); }

            // Local time, taken once, so the note row, every alert and any acknowledgement get the
            // same timestamp.
            DateTime now = System.DateTime.Now;
            // A null FullName becomes an empty sender. A name longer than 24 characters is cut to
            // its first 24, so a 30-character name loses its last 6.
            string sender = (note.CreatedBy.FullName ?? string.Empty).Trim();
            if (sender.Length > 24)
            {
                sender = sender.Substring(0, 24);
            }
            // Set before AddNoteRow because every note table copies CreateDate from the note.
            note.CreateDate = now;

            // Duplicates are removed so a user gets only one alert, e.g. [5, 7, 5] becomes [5, 7].
            // A null list becomes empty, and the note is then saved with no alerts.
            List<int> distinctRecipients = (recipientIds ?? new int[] { }).Distinct().ToList();

            // Several SaveChanges calls happen inside this block. If any of them throws, the
            // transaction is disposed without Commit, and the note row and all alerts are rolled
            // back together.
            using (var tx = _context.Database.BeginTransaction())
            {
                // 1) Save the note in its own table & return its new key.
                note.ID = AddNoteRow(table, note);

                // 2) If rootNoteId was supplied and this is a straight send (not answering) create a thread root alert.
                bool hasRootThread = threadCreatorId == 0 && rootNoteId > 0 && distinctRecipients.Count > 0;
                // Only when starting a new thread (threadCreatorId 0) from a root note and with at
                // least one recipient. With no recipients, no root alert is made even if
                // rootNoteId is set.
                if (hasRootThread)
                {
                    // The root alert belongs to the sender, points at the root note rather than
                    // the new note, and is stored already acknowledged, so the sender is never
                    // asked to answer it.
                    var threadCreator = new SystemNoteAlerts
                    {
                        Type = table.AlertType(),
                        RecordId = note.ParentID,
                        CreatedBy = sender,
                        CreateDate = now,
                        AlertUser = note.CreatedBy.ID,
                        NoteId = rootNoteId,
                        Acknowledged = 1,
                        AckDate = now,
                        AnswerToThreadId = 0
                    };

                    // The first save creates the row so the database assigns SystemNoteAlertId,
                    // which is read on the next line.
                    _context.SystemNoteAlerts.Add(threadCreator);
                    _context.SaveChanges();

                    // A root alert is its own thread creator. A second save is needed because its
                    // key exists only after the first one.
                    threadCreator.ThreadCreatorId = threadCreator.SystemNoteAlertId;
                    _context.SaveChanges();

                    // Both parameters are overwritten so the recipient alerts below point at the
                    // root. For example, with root key 40, every recipient alert gets
                    // ThreadCreatorId 40 and AnswerToThreadId 40.
                    threadCreatorId = threadCreator.SystemNoteAlertId;
                    answeringAlertId = threadCreator.SystemNoteAlertId;
                }

                // 3) One alert per recipient, all sharing the same thread id.
                var alerts = distinctRecipients.Select(userId => new SystemNoteAlerts
                {
                    Type = table.AlertType(),
                    RecordId = note.ParentID,
                    CreatedBy = sender,
                    CreateDate = now,
                    AlertUser = userId,
                    NoteId = note.ID,
                    AnswerToThreadId = answeringAlertId,        // 0 for a fresh thread
                    ThreadCreatorId = threadCreatorId           // 0 for a fresh thread (filled in after save below)
                }).ToList();

                // Only starts tracking the rows. They are inserted by the SaveChanges below,
                // together with any staged acknowledgement.
                _context.SystemNoteAlerts.AddRange(alerts);

                // Stage acknowledgement for the answered alert only when it is NOT the
                // brand-new thread root (which was just acknowledged at creation).
                if (answeringAlertId > 0 && !hasRootThread)
                {
                    // Staged before the save so the acknowledgement and the new alerts are written
                    // in one SaveChanges. This also covers a new thread that answers an alert,
                    // where threadCreatorId is 0 but answeringAlertId is not.
                    StageAcknowledge(answeringAlertId, now);
                }

                // Assigns keys to the new alerts, which the fresh-thread step below needs.
                _context.SaveChanges();

                // Fresh thread: every row carries the same ThreadCreatorId (= the lowest new key).
                if (threadCreatorId == 0 && alerts.Count > 0)
                {
                    // Without a root or a caller-supplied thread id, the lowest new key becomes
                    // the thread id. New keys 51 and 52 give both alerts ThreadCreatorId 51. This
                    // takes a second save, still inside the transaction.
                    int minId = alerts.Min(a => a.SystemNoteAlertId);
                    foreach (var a in alerts) { a.ThreadCreatorId = minId; }
                    _context.SaveChanges();
                }

                // Nothing is visible outside the transaction until this commit.
                tx.Commit();
            }

            // Returns the same instance passed in, with CreateDate set and ID set to the key of
            // the new row.
            return note;
        }

        /// <summary>Marks a note alert as acknowledged.</summary>
        public void AcknowledgeAlert(int alertId)
        {
            // Ids of zero or below are ignored without an error and nothing is written.
            if (alertId <= 0) { return; }

            // Uses the same staging as SendNote, but saves at once, outside any explicit
            // transaction.
            StageAcknowledge(alertId, System.DateTime.Now);

            _context.SaveChanges();
        }


        // -----------------------------------------------------------------
        // Update
        // -----------------------------------------------------------------

        public void UpdateNote(EMNoteTable table, EMNote note)
        {
            // An ID of zero or below means the note was never saved, so there is no row to update.
            if (note == null || note.ID <= 0)
            {
                throw new System.Exception("EMNoteRepository - UpdateNote: An existing note is required.");
            }

            // Note tables store the public flag as a short: true becomes 1 and false becomes 0.
            var isPublic = note.Public ? (short)1 : (short)0;

            // Attach a detached entity with just the PK and the columns we want to change,
            // then mark exactly those columns as modified (avoids clobbering CreateDate etc.).
            object detached;

            // Each case builds a stub of the table's own entity type, with the note ID as its key
            // plus the editable values. Which record the note belongs to and who wrote it are not
            // set, and they are not written.
            switch (table)
            {
                case EMNoteTable.Contact:
                    detached = new ContactNotes { ContactNoteId = note.ID, NoteType = note.NoteType, Pub = isPublic, Note = note.Note, NoteHtml = note.NoteHtml, UseAsPopUp = note.UseAsPopUp };
                    break;
                case EMNoteTable.Company:
                    detached = new CompanyNotes { CompanyNoteId = note.ID, NoteType = note.NoteType, Pub = isPublic, Note = note.Note, NoteHtml = note.NoteHtml, UseAsPopUp = note.UseAsPopUp };
                    break;
                case EMNoteTable.Project:
                    detached = new ProjectNotes { ProjectNoteId = note.ID, NoteType = note.NoteType, Pub = isPublic, Note = note.Note, NoteHtml = note.NoteHtml, UseAsPopUp = note.UseAsPopUp };
                    break;
                case EMNoteTable.Employee:
                    detached = new Models.EmployeeNotes { EmployeeNoteId = note.ID, NoteType = note.NoteType, Pub = isPublic, Note = note.Note, NoteHtml = note.NoteHtml, UseAsPopUp = note.UseAsPopUp };
                    break;
                case EMNoteTable.ServiceAgreement:
                    detached = new ServiceAgreementNotes { ServiceAgreementNoteId = note.ID, NoteType = note.NoteType, Pub = isPublic, Note = note.Note, NoteHtml = note.NoteHtml, UseAsPopUp = note.UseAsPopUp };
                    break;
                case EMNoteTable.ServiceableItem:
                    detached = new EquipmentNotes { EquipmentNoteId = note.ID, NoteType = note.NoteType, Pub = isPublic, Note = note.Note, NoteHtml = note.NoteHtml, UseAsPopUp = note.UseAsPopUp };
                    break;
                case EMNoteTable.ServiceTicket:
                    detached = new ServiceTicketNotes { ServiceTicketNoteId = note.ID, NoteType = note.NoteType, Pub = isPublic, Note = note.Note, NoteHtml = note.NoteHtml, UseAsPopUp = note.UseAsPopUp };
                    break;
                case EMNoteTable.Asset:
                    detached = new CompanyAssetNotes { CompanyAssetNoteId = note.ID, NoteType = note.NoteType, Pub = isPublic, Note = note.Note, NoteHtml = note.NoteHtml, UseAsPopUp = note.UseAsPopUp };
                    break;
                case EMNoteTable.User:
                    // The user notes table has no UseAsPopUp column, so the stub omits it, and the
                    // check before the save skips it.
                    detached = new UserNotes { UserNoteId = note.ID, NoteType = note.NoteType, Pub = isPublic, Note = note.Note, NoteHtml = note.NoteHtml };
                    break;
                case EMNoteTable.HelpDesk:
                    detached = new HelpDeskIncidentNotes { HelpDeskIncidentNoteId = note.ID, NoteType = note.NoteType, Pub = isPublic, Note = note.Note, NoteHtml = note.NoteHtml, UseAsPopUp = note.UseAsPopUp };
                    break;
                default:
                    // An enum value without a case throws before anything is attached.
                    throw new System.ArgumentOutOfRangeException("table", table, null);
            }

            // Attach tracks the stub as unchanged. The flags below turn the update into one that
            // writes only the listed columns, so CreateDate, UserId and the parent key keep their
            // stored values.
            var entity = _context.Attach(detached);
            // Property names are passed as strings, so each must match a mapped property on every
            // entity type in the switch.
            entity.Property("NoteType").IsModified = true;
            entity.Property("Pub").IsModified = true;
            entity.Property("Note").IsModified = true;
            entity.Property("NoteHtml").IsModified = true;
            // Done only for tables that have the column; marking a property the user notes entity
            // lacks would fail.
            if (table != EMNoteTable.User) { entity.Property("UseAsPopUp").IsModified = true; }

            // Issues one UPDATE for the attached row.
            _context.SaveChanges();
        }

        /// <summary>
        /// Reclassifies an existing note (an EMNoteTypes.NoteTypeName value) without touching
        /// its body or timestamps.  Only the NoteType column is written.
        /// </summary>
        public void UpdateNoteType(EMNoteTable table, int noteId, string noteType)
        {
            // Only the key is checked. noteType is written as given, without validation.
            if (noteId <= 0)
            {
                throw new System.Exception("EMNoteRepository - UpdateNoteType: An existing note is required.");
            }

            object detached;
            // The stubs carry only the key, since the new type is set through the entry after
            // attaching.
            switch (table)
            {
                case EMNoteTable.Contact:
                    detached = new ContactNotes { ContactNoteId = noteId };
                    break;
                case EMNoteTable.Company:
                    detached = new CompanyNotes { CompanyNoteId = noteId };
                    break;
                case EMNoteTable.Project:
                    detached = new ProjectNotes { ProjectNoteId = noteId };
                    break;
                case EMNoteTable.Employee:
                    detached = new Models.EmployeeNotes { EmployeeNoteId = noteId };
                    break;
                case EMNoteTable.ServiceAgreement:
                    detached = new ServiceAgreementNotes { ServiceAgreementNoteId = noteId };
                    break;
                case EMNoteTable.ServiceableItem:
                    detached = new EquipmentNotes { EquipmentNoteId = noteId };
                    break;
                case EMNoteTable.ServiceTicket:
                    detached = new ServiceTicketNotes { ServiceTicketNoteId = noteId };
                    break;
                case EMNoteTable.Asset:
                    detached = new CompanyAssetNotes { CompanyAssetNoteId = noteId };
                    break;
                case EMNoteTable.User:
                    detached = new UserNotes { UserNoteId = noteId };
                    break;
                case EMNoteTable.HelpDesk:
                    detached = new HelpDeskIncidentNotes { HelpDeskIncidentNoteId = noteId };
                    break;
                default:
                    // An unmapped table throws before any entity is tracked.
                    throw new System.ArgumentOutOfRangeException(nameof(table), table, null);
            }

            // Attach treats the stub as unchanged. Setting CurrentValue puts in the new type, and
            // IsModified makes sure that column is included in the UPDATE.
            var entity = _context.Attach(detached);
            entity.Property("NoteType").CurrentValue = noteType;
            entity.Property("NoteType").IsModified = true;

            // Writes NoteType alone, leaving the body and all timestamps as they are.
            _context.SaveChanges();
        }


        // -----------------------------------------------------------------
        // Internal
        // -----------------------------------------------------------------

        /// <summary>
        /// Marks an existing alert as acknowledged without saving, so the caller can batch this
        /// with the inserts of a new thread.  Attaches the row by a minimal detached entity so
        /// that only the two acknowledgement columns are written.
        /// </summary>
        private void StageAcknowledge(int alertId, System.DateTime when)
        {
            // Holds only the key and the two acknowledgement values. Any other column left at its
            // default is never written, because only the two flagged properties are sent.
            var stub = new SystemNoteAlerts
            {
                SystemNoteAlertId = alertId,
                Acknowledged = 1,
                AckDate = when
            };

            // Attached as unchanged, then only Acknowledged and AckDate are flagged, so the next
            // SaveChanges issues an UPDATE of those two columns.
            _context.SystemNoteAlerts.Attach(stub);
            _context.Entry(stub).Property(a => a.Acknowledged).IsModified = true;
            _context.Entry(stub).Property(a => a.AckDate).IsModified = true;
        }

        /// <summary>
        /// Inserts one row into the table chosen by table and returns its key. Every case maps
        /// ParentID to the table's parent key, CreatedBy.ID to UserId, and Public to 1 or 0.
        /// </summary>
        private int AddNoteRow(EMNoteTable table, EMNote n)
        {
            var isPublic = n.Public ? (short)1 : (short)0;

            switch (table)
            {
                case EMNoteTable.Contact:
                    {
                        // Contact notes also carry SalesLeadId, which no other table copies.
                        var row = new ContactNotes
                        {
                            ContactId = n.ParentID,
                            UserId = n.CreatedBy.ID,
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Pub = isPublic,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            UseAsPopUp = n.UseAsPopUp,
                            SalesLeadId = n.SalesLeadId
                        };
                        _context.ContactNotes.Add(row);
                        // Each case saves at once so the generated key can be returned. SendNote
                        // calls this inside its transaction, so a later failure there still rolls
                        // this row back.
                        _context.SaveChanges();
                        return row.ContactNoteId;
                    }
                case EMNoteTable.Company:
                    {
                        var row = new CompanyNotes
                        {
                            CompanyId = n.ParentID,
                            UserId = n.CreatedBy.ID,
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Pub = isPublic,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            UseAsPopUp = n.UseAsPopUp
                        };
                        _context.CompanyNotes.Add(row);
                        _context.SaveChanges();
                        return row.CompanyNoteId;
                    }
                case EMNoteTable.Project:
                    {
                        var row = new ProjectNotes
                        {
                            ProjectId = n.ParentID,
                            UserId = n.CreatedBy.ID,
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Pub = isPublic,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            UseAsPopUp = n.UseAsPopUp
                        };
                        _context.ProjectNotes.Add(row);
                        _context.SaveChanges();
                        return row.ProjectNoteId;
                    }
                case EMNoteTable.Employee:
                    {
                        var row = new Models.EmployeeNotes
                        {
                            EmployeeId = n.ParentID,
                            UserId = n.CreatedBy.ID,
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Pub = isPublic,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            UseAsPopUp = n.UseAsPopUp
                        };
                        _context.EmployeeNotes.Add(row);
                        _context.SaveChanges();
                        return row.EmployeeNoteId;
                    }
                case EMNoteTable.ServiceAgreement:
                    {
                        var row = new ServiceAgreementNotes
                        {
                            ServiceAgreementId = n.ParentID,
                            UserId = n.CreatedBy.ID,
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Pub = isPublic,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            UseAsPopUp = n.UseAsPopUp
                        };
                        _context.ServiceAgreementNotes.Add(row);
                        _context.SaveChanges();
                        return row.ServiceAgreementNoteId;
                    }
                case EMNoteTable.ServiceableItem:
                    {
                        var row = new EquipmentNotes
                        {
                            EquipmentId = n.ParentID,
                            UserId = n.CreatedBy.ID,
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Pub = isPublic,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            UseAsPopUp = n.UseAsPopUp
                        };
                        _context.EquipmentNotes.Add(row);
                        _context.SaveChanges();
                        return row.EquipmentNoteId;
                    }
                case EMNoteTable.ServiceTicket:
                    {
                        var row = new ServiceTicketNotes
                        {
                            ServiceTicketId = n.ParentID,
                            UserId = n.CreatedBy.ID,
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Pub = isPublic,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            UseAsPopUp = n.UseAsPopUp
                        };
                        _context.ServiceTicketNotes.Add(row);
                        _context.SaveChanges();
                        return row.ServiceTicketNoteId;
                    }
                case EMNoteTable.Asset:
                    {
                        var row = new CompanyAssetNotes
                        {
                            CompanyAssetId = n.ParentID,
                            UserId = n.CreatedBy.ID,
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Pub = isPublic,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            UseAsPopUp = n.UseAsPopUp
                        };
                        _context.CompanyAssetNotes.Add(row);
                        _context.SaveChanges();
                        return row.CompanyAssetNoteId;
                    }
                case EMNoteTable.User:
                    {
                        // For user notes, ParentID fills AssignedUserId, and UseAsPopUp is not
                        // stored.
                        var row = new UserNotes
                        {
                            AssignedUserId = n.ParentID,
                            UserId = n.CreatedBy.ID,
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Pub = isPublic,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml
                        };
                        _context.UserNotes.Add(row);
                        _context.SaveChanges();
                        return row.UserNoteId;
                    }
                case EMNoteTable.HelpDesk:
                    {
                        var row = new HelpDeskIncidentNotes
                        {
                            HelpDeskIncidentId = n.ParentID,
                            UserId = n.CreatedBy.ID,
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Pub = isPublic,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            UseAsPopUp = n.UseAsPopUp
                        };
                        _context.HelpDeskIncidentNotes.Add(row);
                        _context.SaveChanges();
                        return row.HelpDeskIncidentNoteId;
                    }
            }

            // Reached only for an enum value with no case above. Nothing has been added to the
            // context at that point.
            throw new System.ArgumentOutOfRangeException("table", table, null);
        }
    }
}
