/*
 * Builds one query that reads the notes for a single kind of parent record and maps each row into
 * the shared EMNote shape, so callers can filter, sort and page notes the same way whatever table
 * they come from. The switch picks the note table and its key columns. Parent titles and author
 * names come from correlated lookups inside the projection, so they load in the same round trip as
 * the notes. Nothing runs until the caller enumerates or further composes the returned IQueryable.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;

namespace jalvoTec.Repositories
{
    public partial class EMNoteRepository
    {
        // Crea la query base de notas con el join correcto segÃºn el tipo
        private IQueryable<EMNote> NotesQuery(EMNoteTable table)
        {
            // Captured once and reused by every projection below; it is only referenced inside the
            // expression trees, so each author lookup becomes a subquery rather than a separate
            // load.
            var users = _context.Users;

            // Each case returns its own mapping because the note tables name their ID and parent
            // columns differently; every mapping turns Pub into a bool where only the value 1
            // counts as public.
            switch (table)
            {
                // Contact notes are the only ones that carry SalesLeadId; the other cases leave it
                // at its default.
                case EMNoteTable.Contact:
                    // ParentTitle uses FirstOrDefault, so a note whose contact row is missing gets
                    // a null title instead of failing the query.
                    return _context.ContactNotes
                        .Select(n => new EMNote
                        {
                            ID = n.ContactNoteId,
                            ParentID = n.ContactId,
                            ParentTitle = _context.Contacts
                                           .Where(p => p.ContactId == n.ContactId)
                                           .Select(ContactTitle)
                                           .FirstOrDefault(),
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            Public = n.Pub == 1,
                            UseAsPopUp = n.UseAsPopUp ?? false,
                            SalesLeadId = n.SalesLeadId,
                            CreatedBy = new EMUser { ID = n.UserId, FullName = users.Where(u => u.UserId == n.UserId).Select(u => u.FullName.Trim()).FirstOrDefault() }
                        });

                // UseAsPopUp is assigned here without a fallback, unlike the cases that coalesce a
                // null value to false.
                case EMNoteTable.Company:
                    // The company title comes from the shared CompanyTitle projection applied to
                    // the matching company row, or null when none matches.
                    return _context.CompanyNotes
                        .Select(n => new EMNote
                        {
                            ID = n.CompanyNoteId,
                            ParentID = n.CompanyId,
                            ParentTitle = _context.Companies
                                           .Where(p => p.CompanyId == n.CompanyId)
                                           .Select(CompanyTitle)
                                           .FirstOrDefault(),
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            Public = n.Pub == 1,
                            UseAsPopUp = n.UseAsPopUp,
                            CreatedBy = new EMUser { ID = n.UserId, FullName = users.Where(u => u.UserId == n.UserId).Select(u => u.FullName.Trim()).FirstOrDefault() }
                        });

                // Same shape as the contact case, with the title taken from the matching project
                // row through ProjectTitle.
                case EMNoteTable.Project:
                    // A null UseAsPopUp is read as false, so the popup flag is never left unset on
                    // project notes.
                    return _context.ProjectNotes
                        .Select(n => new EMNote
                        {
                            ID = n.ProjectNoteId,
                            ParentID = n.ProjectId,
                            ParentTitle = _context.Projects
                                           .Where(p => p.ProjectId == n.ProjectId)
                                           .Select(ProjectTitle)
                                           .FirstOrDefault(),
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            Public = n.Pub == 1,
                            UseAsPopUp = n.UseAsPopUp ?? false,
                            CreatedBy = new EMUser { ID = n.UserId, FullName = users.Where(u => u.UserId == n.UserId).Select(u => u.FullName.Trim()).FirstOrDefault() }
                        });

                // As with companies, UseAsPopUp is copied straight from the column with no null
                // fallback.
                case EMNoteTable.Employee:
                    // The employee title is looked up through EmployeeTitle on the matching
                    // employee row.
                    return _context.EmployeeNotes
                        .Select(n => new EMNote
                        {
                            ID = n.EmployeeNoteId,
                            ParentID = n.EmployeeId,
                            ParentTitle = _context.Employees
                                           .Where(p => p.EmployeeId == n.EmployeeId)
                                           .Select(EmployeeTitle)
                                           .FirstOrDefault(),
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            Public = n.Pub == 1,
                            UseAsPopUp = n.UseAsPopUp,
                            CreatedBy = new EMUser { ID = n.UserId, FullName = users.Where(u => u.UserId == n.UserId).Select(u => u.FullName.Trim()).FirstOrDefault() }
                        });

                // Service agreements get no title lookup; the title is built from the ID, so
                // agreement 42 reads "Service Agreement #42".
                case EMNoteTable.ServiceAgreement:
                    // ToString on the ID is part of the projection, so the label is formed as part
                    // of the query, with no extra lookup.
                    return _context.ServiceAgreementNotes
                        .Select(n => new EMNote
                        {
                            ID = n.ServiceAgreementNoteId,
                            ParentID = n.ServiceAgreementId,
                            ParentTitle = "Service Agreement #" + n.ServiceAgreementId.ToString(),
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            Public = n.Pub == 1,
                            UseAsPopUp = n.UseAsPopUp ?? false,
                            CreatedBy = new EMUser { ID = n.UserId, FullName = users.Where(u => u.UserId == n.UserId).Select(u => u.FullName.Trim()).FirstOrDefault() }
                        });

                // The ServiceableItem option reads from the equipment note table, keyed by
                // EquipmentId.
                case EMNoteTable.ServiceableItem:
                    // The title is the equipment ID behind a fixed label, so item 7 reads
                    // "Serviceable Item #7".
                    return _context.EquipmentNotes
                        .Select(n => new EMNote
                        {
                            ID = n.EquipmentNoteId,
                            ParentID = n.EquipmentId,
                            ParentTitle = "Serviceable Item #" + n.EquipmentId.ToString(),
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            Public = n.Pub == 1,
                            UseAsPopUp = n.UseAsPopUp ?? false,
                            CreatedBy = new EMUser { ID = n.UserId, FullName = users.Where(u => u.UserId == n.UserId).Select(u => u.FullName.Trim()).FirstOrDefault() }
                        });

                // Ticket notes also use an ID-based label instead of a lookup; ticket 1500 reads
                // "Service Ticket #1500".
                case EMNoteTable.ServiceTicket:
                    // A null UseAsPopUp on a ticket note is reported as false.
                    return _context.ServiceTicketNotes
                        .Select(n => new EMNote
                        {
                            ID = n.ServiceTicketNoteId,
                            ParentID = n.ServiceTicketId,
                            ParentTitle = "Service Ticket #" + n.ServiceTicketId.ToString(),
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            Public = n.Pub == 1,
                            UseAsPopUp = n.UseAsPopUp ?? false,
                            CreatedBy = new EMUser { ID = n.UserId, FullName = users.Where(u => u.UserId == n.UserId).Select(u => u.FullName.Trim()).FirstOrDefault() }
                        });

                // The Asset option reads from the company asset note table, keyed by
                // CompanyAssetId.
                case EMNoteTable.Asset:
                    // The title is the asset ID behind a fixed label, so asset 12 reads "Asset
                    // #12".
                    return _context.CompanyAssetNotes
                        .Select(n => new EMNote
                        {
                            ID = n.CompanyAssetNoteId,
                            ParentID = n.CompanyAssetId,
                            ParentTitle = "Asset #" + n.CompanyAssetId.ToString(),
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            Public = n.Pub == 1,
                            UseAsPopUp = n.UseAsPopUp ?? false,
                            CreatedBy = new EMUser { ID = n.UserId, FullName = users.Where(u => u.UserId == n.UserId).Select(u => u.FullName.Trim()).FirstOrDefault() }
                        });

                // User notes point at the user they are about through AssignedUserId, which is
                // distinct from UserId, the author.
                case EMNoteTable.User:
                    // No ParentTitle is set, so it keeps its default, and UseAsPopUp is always
                    // false for user notes.
                    return _context.UserNotes
                        .Select(n => new EMNote
                        {
                            ID = n.UserNoteId,
                            ParentID = n.AssignedUserId,
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            Public = n.Pub == 1,
                            UseAsPopUp = false,
                            CreatedBy = new EMUser { ID = n.UserId, FullName = users.Where(u => u.UserId == n.UserId).Select(u => u.FullName.Trim()).FirstOrDefault() }
                        });

                // Help desk notes are the one ID-keyed table here that fetches a title, through
                // HelpDeskTitle on the matching incident.
                case EMNoteTable.HelpDesk:
                    // CreatedBy takes its name from the user row with the same UserId, trimmed;
                    // with no such user the name is null while the ID is still filled in.
                    return _context.HelpDeskIncidentNotes
                        .Select(n => new EMNote
                        {
                            ID = n.HelpDeskIncidentNoteId,
                            ParentID = n.HelpDeskIncidentId,
                            ParentTitle = _context.HelpDeskIncidents
                                           .Where(p => p.HelpDeskIncidentId == n.HelpDeskIncidentId)
                                           .Select(HelpDeskTitle)
                                           .FirstOrDefault(),
                            CreateDate = n.CreateDate,
                            NoteType = n.NoteType,
                            Note = n.Note,
                            NoteHtml = n.NoteHtml,
                            Public = n.Pub == 1,
                            UseAsPopUp = n.UseAsPopUp ?? false,
                            CreatedBy = new EMUser { ID = n.UserId, FullName = users.Where(u => u.UserId == n.UserId).Select(u => u.FullName.Trim()).FirstOrDefault() }
                        });

                // Any enum value without a case, for example an integer cast to EMNoteTable, fails
                // here before any query is built.
                default:
                    // The rejected value is passed along so the exception reports which table was
                    // asked for.
                    throw new ArgumentOutOfRangeException(nameof(table), table, null);
            }
        }
    }
}
