/*
 * Entity for an option row tied to a POId and a LineNumber, with a required OptionNumber of up to
 * 128 characters, an optional description of up to 500 and an optional ProjectPOItemId.
 */
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class XMLOptionsFromAcknowledgment
    {
        [Key]
        public int XMLImportOptionId
        { get; set; }
        public int POId
        { get; set; }
        public int LineNumber
        { get; set; }

        [Required]
        [StringLength(128)]
        public string OptionNumber
        { get; set; }

        [StringLength(500)]
        public string OptionDescription
        { get; set; }
        public int? ProjectPOItemId
        { get; set; }
    }
}
