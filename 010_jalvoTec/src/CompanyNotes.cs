using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The CompanyNotes table's row, with the columns the data layer reads and writes.
    public class CompanyNotes
    {
        // Columns, links and values the data layer's callers use.
        public int CompanyId { get; set; }
        [Key]
        public int CompanyNoteId { get; set; }
        public DateTime CreateDate { get; set; }
        public string Note { get; set; }
        public string NoteHtml { get; set; }
        public string NoteType { get; set; }
        public bool PopUpOnChild { get; set; }
        public short Pub { get; set; }
        public bool UseAsPopUp { get; set; }
        public int UserId { get; set; }
    }
}
