/*
 * Stores one document file attached to a piece of equipment: the raw bytes, names, type, audit
 * fields and visibility switches, with navigation links to the equipment and the creating user.
 * The Required and StringLength attributes set the limits that validation and the column sizes
 * apply to each text field.
 */
namespace jalvoTec
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    #region EquipmentDocuments
    public class EquipmentDocuments
    {
        #region Properties

        [Key]
        public int EquipmentDocumentId { get; set; }

        public int EquipmentId { get; set; }

        [Required]
        [StringLength(255)]
        public string DocumentName { get; set; }

        [Required]
        [StringLength(125)]
        public string OriginalFileName { get; set; }

        [Required]
        [StringLength(85)]
        public string DocumentType { get; set; }

        /// <summary>
        /// CurrentDocument, Pub and CustomerViewable are shorts rather than bools, so callers
        /// compare them as numbers.
        /// </summary>
        public short CurrentDocument { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        [Required]
        [StringLength(45)]
        public string CreatedBy { get; set; }

        public int UserId { get; set; }

        public short Pub { get; set; }

        public short CustomerViewable { get; set; }

        /// <summary>
        /// The whole file is held as a byte array in an image-typed column and is loaded with the
        /// row; Size is a separate nullable int that nothing here ties to the array length.
        /// </summary>
        [Required]
        [Column(TypeName = "image")]
        public byte[] Document { get; set; }

        /// <summary>
        /// FileExtension allows at most four characters, so "docx" fits but ".docx", at five, does
        /// not.
        /// </summary>
        [StringLength(4)]
        public string FileExtension { get; set; }

        [Column(TypeName = "text")]
        public string Keywords { get; set; }

        [Column(TypeName = "datetime")]
        public Nullable<DateTime> ModifiedDate { get; set; }

        [StringLength(85)]
        public string ModifiedBy { get; set; }

        [StringLength(12)]
        public string SecurityLevel { get; set; }

        [Column(TypeName = "datetime")]
        public Nullable<DateTime> RetentionDate { get; set; }

        public Nullable<int> Size { get; set; }

        #endregion

        #region Navigation properties

        [ForeignKey("EquipmentId")]
        public Equipment ServiceableItem { get; set; }

        [ForeignKey("UserId")]
        public Users CreatedByUser { get; set; }

        #endregion
    }
    #endregion
}
