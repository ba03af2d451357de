/*
 * Holds a note with AssignedUserId and UserId, shaped like ContactNotes but with no attributes, so
 * NoteType, Note and NoteHtml may all be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserNotes
    {
        public int UserNoteId { get; set; }
        public int AssignedUserId { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string? NoteType { get; set; }
        public short Pub { get; set; }
        public string? Note { get; set; }
        public string? NoteHtml { get; set; }
    }
}
