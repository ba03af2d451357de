/*
 * Stores one column mapping inside a saved contact-import map: the drop-down name, source column
 * name and an override value, linked to its map through ImportContactMapId.
 */
namespace jalvoTec
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    #region ImportContactSavedFields
    public class ImportContactSavedFields
    {
        #region Navigation properties

        [ForeignKey("ImportContactMapId")]
        public ImportContactSavedMaps Map { get; set; }

        #endregion

        #region Properties

        [Key]
        [Column("ImportContactDefinitionID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ImportContactDefinitionId { get; set; }

        [Column("ImportContactMapID")]
        public int ImportContactMapId { get; set; }

        [Required]
        [StringLength(100)]
        public string DropDownName { get; set; }

        [Required]
        [StringLength(128)]
        public string ColumnName { get; set; }

        /// <summary>
        /// OverrideValue is Required, so a null value fails validation and each saved field must
        /// carry a value.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string OverrideValue { get; set; }

        #endregion
    }
    #endregion
}
