using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // For adding catalogue parts to an order: the sales (GL), cost and WIP
    // accounts a part posts to in a corporate division.
    public class PartAccountMapping
    {
        [Key]
        public int PartAccountMappingId { get; set; }
        public int PartId { get; set; }
        public int? CorporateDivisionId { get; set; }
        public int? Glaccount { get; set; }
        public int? CostGlaccount { get; set; }
        public int? Wipglaccount { get; set; }

        [ForeignKey("Glaccount")]
        public Accounts GlaccountNavigation { get; set; }
        [ForeignKey("CostGlaccount")]
        public Accounts CostGlaccountNavigation { get; set; }
        [ForeignKey("Wipglaccount")]
        public Accounts WipglaccountNavigation { get; set; }
    }
}
