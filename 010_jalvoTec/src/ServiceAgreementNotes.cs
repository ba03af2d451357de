using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ServiceAgreementNotes table's row, with the columns the data layer reads and writes.
    public class ServiceAgreementNotes
    {
        // Columns, links and values the data layer's callers use.
        public DateTime CreateDate { get; set; }
        public string Note { get; set; }
        public string NoteHtml { get; set; }
        public string NoteType { get; set; }
        public int Pub { get; set; }
        public int ServiceAgreementId { get; set; }
        [Key]
        public int ServiceAgreementNoteId { get; set; }
        public bool? UseAsPopUp { get; set; }
        public int UserId { get; set; }
    }
}
