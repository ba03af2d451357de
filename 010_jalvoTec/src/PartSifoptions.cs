using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // For adding catalogue parts to an order: a SIF option a part offers, fixed or
    // a choice, possibly required, with its allowance.
    public class PartSifoptions
    {
        [Key]
        public int PartSifoptionsId { get; set; }
        public int PartId { get; set; }
        public int SifoptionId { get; set; }
        public bool Choice { get; set; }
        public bool? Required { get; set; }
        public int? AllowanceId { get; set; }

        [ForeignKey("AllowanceId")]
        public PartSifoptionAllowance Allowance { get; set; }
        [ForeignKey("SifoptionId")]
        public SifOption SIFOption { get; set; }
    }
}
