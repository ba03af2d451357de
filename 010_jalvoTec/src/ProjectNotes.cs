/*
 * Records one note on a project, tied through UserId to the user shown as CreatedBy and,
 * optionally, through ContactId to a contact. The note is kept both as plain text in Note and as
 * markup in NoteHtml. The nullable bool flags let a row leave each setting unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectNotes
    {
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }
        [ForeignKey("ContactId")]
        public Contacts Contact { get; set; }
        public int ProjectNoteId { get; set; }
        public int ProjectId { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string NoteType { get; set; }
        public short Pub { get; set; }
        public string Note { get; set; }
        public string NoteHtml { get; set; }
        public string ProductType { get; set; }
        public bool? UseAsPopUp { get; set; }
        public bool? PopUpOnChild { get; set; }
        public int? ContactId { get; set; }
        public bool? Mfgfeed { get; set; }
    }
}
