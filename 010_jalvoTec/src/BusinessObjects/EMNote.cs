/*
 * Represents a note attached to a project or contact, with its type, text, visibility and pop-up
 * options, and converts between it and the ProjectNotes and ContactNotes rows. Both readers map
 * Pub 1 to Public and anything else to false. Only project notes can be written back, with Pub set
 * to 1 or 0. The readers fill just the id, date, type, text and visibility, so parent,
 * relationships, HTML and pop-up fields keep their defaults. AlertType turns a note table value
 * into a readable label.
 */
using System;
using Microsoft.Data.Sqlite;
using System.Data.SqlTypes;

namespace jalvoTec.BusinessObjects
{
    public class EMNote : EMObject
    {
        #region Properties
        public DateTime CreateDate { get; set; }
        public int ParentID { get; set; }
        public string ParentTitle { get; set; }
        public string NoteType { get; set; }
        public string Note { get; set; }
        public string NoteHtml { get; set; }
        public bool Public { get; set; }

        public int? SalesLeadId { get; set; }
        public bool UseAsPopUp { get; set; }
        public bool PopUpOnChild { get; set; }
        #endregion

        #region Relationships
        public EMProject Project { get; set; }
        public EMUser CreatedBy { get; set; }
        public EMContact Contact { get; set; }
        #endregion


        #region Conversion Methods
        public static EMNote ConvertBaseProperties(ProjectNotes input)
        {
            return new EMNote()
            {
                ID = input.ProjectNoteId,
                CreateDate = input.CreateDate,
                NoteType = input.NoteType,
                Note = input.Note,
                Public = input.Pub == 1 ? true : false
            };
        }

        public static EMNote ConvertBaseProperties(ContactNotes input)
        {
            return new EMNote()
            {
                ID = input.ContactNoteId,
                CreateDate = input.CreateDate,
                NoteType = input.NoteType,
                Note = input.Note,
                Public = input.Pub == 1 ? true : false
            };
        }

        public static ProjectNotes ConvertBaseProperties(EMNote input)
        {
            return new ProjectNotes()
            {
                ProjectNoteId = input.ID,
                CreateDate = input.CreateDate,
                NoteType = input.NoteType,
                Note = input.Note,
                Pub = (short)(input.Public == true ? 1 : 0)
            };
        }
        #endregion


        // Values the data layer's callers use.
        public EMNoteTable Table { get; set; }
        public int TableID { get; set; }
    }

    public static class EMNoteTableExtensions
    {
        /// <summary>
        /// Four multi-word tables get labels with spaces; any other value falls back to
        /// Enum.ToString, which gives the member name, or the number for a value outside the enum.
        /// </summary>
        public static string AlertType(this EMNoteTable table)
        {
            switch (table)
            {
                case EMNoteTable.ServiceAgreement:
                    return "Service Agreement";
                case EMNoteTable.ServiceableItem:
                    return "Serviceable Item";
                case EMNoteTable.ServiceTicket:
                    return "Service Ticket";
                case EMNoteTable.HelpDesk:
                    return "Help Desk";
                default: return table.ToString();
            }
        }
    }

    /// <summary>
    /// A user tied to a note, with whether they acknowledged it and a nullable acknowledgement
    /// date.
    /// </summary>
    public class EMNoteRecipient
    {
        public int UserID { get; set; }
        public string FullName { get; set; }
        public bool Acknowledged { get; set; }
        public DateTime? AckDate { get; set; }
    }
}
