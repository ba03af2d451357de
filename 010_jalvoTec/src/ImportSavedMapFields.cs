/*
 * Entity for one field of a saved import map: each row names a field, a source type byte and a
 * value, and points to its parent ImportSavedMaps row.
 */
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;



namespace jalvoTec
{
    public class ImportSavedMapFields
    {
        [Key]
        [Column("ImportSavedMapFieldID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ImportSavedMapFieldId { get; set; }

        [Column("ImportSavedMapID")]
        public int ImportSavedMapId { get; set; }

        /// <summary>
        /// varchar, so the text is stored as non-Unicode.
        /// </summary>
        [Required]
        [StringLength(100)]
        [Column(TypeName = "varchar(100)")]
        public string FieldName { get; set; }

        /// <summary>
        /// A single byte, so values run from 0 to 255.
        /// </summary>
        public byte SourceType { get; set; }

        [Required]
        [StringLength(255)]
        [Column(TypeName = "varchar(255)")]
        public string Value { get; set; }

        // Navigation
        [ForeignKey(nameof(ImportSavedMapId))]
        public ImportSavedMaps Map { get; set; }
    }
}
