/*
 * Holds one note attached to an employee by EmployeeId. The text is kept as Note and NoteHtml,
 * both nullable and set independently.
 */
using System;

namespace jalvoTec.Models
{
    public class EmployeeNotes
    {
        public int EmployeeNoteId { get; set; }
        public int EmployeeId { get; set; }
        public string? NoteType { get; set; }
        public DateTime CreateDate { get; set; }
        public int UserId { get; set; }
        public short Pub { get; set; }
        public string? Note { get; set; }
        public string? NoteHtml { get; set; }
        public bool UseAsPopUp { get; set; }
    }
}
