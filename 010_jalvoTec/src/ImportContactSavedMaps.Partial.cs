/*
 * Holds a named, user-owned map for importing contacts, whose database-generated key groups the
 * saved column mappings listed in Fields.
 */
namespace jalvoTec
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class ImportContactSavedMaps
    {
        #region Properties

        [Key]
        [Column("ImportContactMapID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ImportContactMapId { get; set; }

        [Required]
        [StringLength(255)]
        [Column(TypeName = "varchar(255)")]
        public string ImportContactMapName { get; set; }

        [Column("UserID")]
        public int UserId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        #endregion

        #region Navigation properties

        /// <summary>
        /// Fields starts as an empty list, so a new map can take mappings at once; InverseProperty
        /// pairs it with ImportContactSavedFields.Map.
        /// </summary>
        [InverseProperty("Map")]
        public List<ImportContactSavedFields> Fields { get; set; } = new List<ImportContactSavedFields>();

        #endregion
    }
}
