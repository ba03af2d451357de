using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The EquipmentNotes table's row, with the columns the data layer reads and writes.
    public class EquipmentNotes
    {
        // Columns, links and values the data layer's callers use.
        public DateTime CreateDate { get; set; }
        public int EquipmentId { get; set; }
        [Key]
        public int EquipmentNoteId { get; set; }
        public string Note { get; set; }
        public string NoteHtml { get; set; }
        public string NoteType { get; set; }
        public int Pub { get; set; }
        public bool? UseAsPopUp { get; set; }
        public int UserId { get; set; }
    }
}
