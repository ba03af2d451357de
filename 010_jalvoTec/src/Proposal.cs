using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProposalItem.Proposal links to, with the columns the data layer reads.
    public class Proposal
    {
        [Key]
        public int ProposalId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? DateAccepted { get; set; }
        public string Name { get; set; }
        public string Sequence { get; set; }
        public string SpecificationsNumber { get; set; }
    }
}
