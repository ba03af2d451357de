/*
 * Maps a note row tied by required ids to one contact and its creating user, and optionally to a
 * sales lead, with EF Core navigation properties resolved through the ForeignKey attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ContactNotes
    {
        [Key]
        public int ContactNoteId { get; set; }
        public int ContactId { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// The SQL Server datetime type holds dates from 1753 onward at about 3 ms precision, so
        /// finer DateTime ticks are rounded when saved.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        [Required]
        [StringLength(125)]
        public string NoteType { get; set; }
        public short Pub { get; set; }
        [Required]
        [Column(TypeName = "text")]
        public string Note { get; set; }
        public string? NoteHtml { get; set; }
        public int? SalesLeadId { get; set; }
        public bool? UseAsPopUp { get; set; }
        public bool? PopUpOnChild { get; set; }
        /// <summary>
        /// Virtual lets EF Core lazy-loading proxies, where enabled, load these on first access;
        /// SalesLead can only resolve when SalesLeadId is set.
        /// </summary>
        [ForeignKey("ContactId")]
        public virtual Contacts Contact { get; set; }
        [ForeignKey("UserId")]
        public virtual Users CreatedBy { get; set; }
        [ForeignKey("SalesLeadId")]
        public virtual SalesLeads SalesLead { get; set; }
    }

}
