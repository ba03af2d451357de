using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The CompanyAssetNotes table's row, with the columns the data layer reads and writes.
    public class CompanyAssetNotes
    {
        // Columns, links and values the data layer's callers use.
        public int CompanyAssetId { get; set; }
        [Key]
        public int CompanyAssetNoteId { get; set; }
        public DateTime CreateDate { get; set; }
        public string Note { get; set; }
        public string NoteHtml { get; set; }
        public string NoteType { get; set; }
        public int Pub { get; set; }
        public bool? UseAsPopUp { get; set; }
        public int UserId { get; set; }
    }
}
