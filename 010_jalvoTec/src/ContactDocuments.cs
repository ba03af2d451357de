/*
 * Maps a document attached to a contact. The file bytes sit in an image column beside its name,
 * type, audit and visibility fields. Two foreign keys tie each row to a Contacts row and to the
 * Users row named by UserId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ContactDocuments
    {
        /// <summary>
        /// Column keeps the database spelling ContactDocumentID while the property uses Id casing;
        /// ContactID and UserID follow the same pattern.
        /// </summary>
        [Key]
        [Column("ContactDocumentID")]
        public int ContactDocumentId { get; set; }
        [Column("ContactID")]
        public int ContactId { get; set; }
        [Required]
        [StringLength(255)]
        public string DocumentName { get; set; }
        [Required]
        [StringLength(125)]
        public string OriginalFileName { get; set; }
        [Required]
        [StringLength(85)]
        public string DocumentType { get; set; }
        public short CurrentDocument { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        [Required]
        [StringLength(45)]
        public string CreatedBy { get; set; }
        [Column("UserID")]
        public int UserId { get; set; }
        public short Pub { get; set; }
        public short CustomerViewable { get; set; }
        /// <summary>
        /// Because of Required, a null byte array fails validation, and a loaded entity holds the
        /// full file bytes in memory.
        /// </summary>
        [Required]
        [Column(TypeName = "image")]
        public byte[] Document { get; set; }
        [StringLength(125)]
        public string FileExtension { get; set; }
        [Column(TypeName = "text")]
        public string Keywords { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ModifiedDate { get; set; }
        [StringLength(85)]
        public string ModifiedBy { get; set; }
        [StringLength(12)]
        public string SecurityLevel { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? RetentionDate { get; set; }
        public int? Size { get; set; }

        [ForeignKey("ContactId")]
        public jalvoTec.Contacts Contact { get; set; }
        /// <summary>
        /// UserId backs this navigation separately from the free-text CreatedBy column, so nothing
        /// here keeps the two in step.
        /// </summary>
        [ForeignKey("UserId")]
        public jalvoTec.Users CreatedByUser { get; set; }
    }
}
