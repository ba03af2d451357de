/*
 * Entity keyed by TabId, holding a required tab name of up to 50 characters, required display text
 * of up to 75 and an optional description of up to 500.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserTabNames
    {
        [Key]
        public int TabId
        { get; set; }
        [Required]
        [StringLength(50)]
        public string TabName
        { get; set; }
        [Required]
        [StringLength(75)]
        public string TabText
        { get; set; }
        [StringLength(500)]
        public string Description
        { get; set; }
    }
}
