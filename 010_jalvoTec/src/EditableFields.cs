/*
 * Records, for a ColumnName in a GridName, which table and identity column to update, with an
 * optional drop-down list, band and application right.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class EditableFields
    {
        [Key]
        public int EditableColumnId { get; set; }

        [Required]
        [StringLength(255)]
        public string ColumnName { get; set; }

        [Required]
        [StringLength(255)]
        public string GridName { get; set; }

        [StringLength(255)]
        public string? DropDownList { get; set; }

        public int? ApplicationRightId { get; set; }

        public int? Band { get; set; }

        [Required]
        [StringLength(255)]
        public string UpdateTable { get; set; }

        [Required]
        [StringLength(255)]
        public string UpdateIdentityColumn { get; set; }

        /// <summary>
        /// ApplicationRights stays null when ApplicationRightId is null; virtual allows
        /// lazy-loading proxies where enabled.
        /// </summary>
        [ForeignKey("ApplicationRightId")]
        public virtual ApplicationRights? ApplicationRights { get; set; }
    }
}
