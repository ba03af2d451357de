/*
 * Maps a colour legend entry for an implementation type and division, optionally linked to a
 * CorporateDivision through the nullable CorporateDivisionId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectImplementationLegend
    {
        [ForeignKey("CorporateDivisionId")]
        public CorporateDivision CorporateDivision { get; set; }

        /// <summary>
        /// No member here carries a [Key] attribute.
        /// </summary>
        [StringLength(85)]
        public string ImplementationType { get; set; }
        [StringLength(85)]
        public string Division { get; set; }
        /// <summary>
        /// The only required field; ForeColor may be null.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string BackColor { get; set; }
        [StringLength(50)]
        public string ForeColor { get; set; }
        public int? CorporateDivisionId { get; set; }
    }
}
