/*
 * Entity for a saved import map with its type, name, owning user and creation time, plus the field
 * rows that point back to it through their Map navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class ImportSavedMaps
    {
        /// <summary>
        /// The Column attribute maps the property to an ID-cased column name, and the identity
        /// setting makes the database assign the value on insert.
        /// </summary>
        [Key]
        [Column("ImportSavedMapID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ImportSavedMapId { get; set; }

        [Required]
        [StringLength(50)]
        [Column(TypeName = "varchar(50)")]
        public string ImportType { get; set; }

        [Required]
        [StringLength(255)]
        [Column(TypeName = "varchar(255)")]
        public string MapName { get; set; }

        [Column("UserID")]
        public int UserId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        //  1-many Link
        [InverseProperty("Map")]
        public List<ImportSavedMapFields> Fields { get; set; } = new List<ImportSavedMapFields>();
    }
}
