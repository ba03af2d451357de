/*
 * Lookup entity of named rights grouped by category; name and category are required with length
 * limits, the description is optional, and CustomRight is a nullable short flag.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class ApplicationRights
    {
        [Key]
        public int ApplicationRightId { get; set; }
        [Required]
        [StringLength(125)]
        public string ApplicationRight { get; set; }
        [Required]
        [StringLength(65)]
        public string Category { get; set; }
        [StringLength(255)]
        public string Description { get; set; }
        public short? CustomRight { get; set; }
    }
}
