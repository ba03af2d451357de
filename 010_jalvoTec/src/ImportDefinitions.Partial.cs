/*
 * Names a saved import definition of one file type, owned by a user, with an AllUsers short
 * switch; its virtual ImportType link resolves through ImportTypeId.
 */
namespace jalvoTec
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    #region ImportDefinitions
    public class ImportDefinitions
    {
        #region Navigation Properties

        [ForeignKey("ImportTypeId")]
        public virtual ImportFileTypes ImportType { get; set; }

        #endregion

        #region Properties

        [Key]
        public int ImportDefinitionId { get; set; }

        /// <summary>
        /// The name is required and limited to 128 characters by both validation and column size.
        /// </summary>
        [Required]
        [StringLength(128)]
        public string ImportDefinitionName { get; set; }

        public int ImportTypeId { get; set; }

        public int UserId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        public short AllUsers { get; set; }

        #endregion
    }
    #endregion
}
