using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row ProposalItem.Proposal links to, with the columns the data layer reads.
    public class Proposal
    {
        [Key]
        public int ProposalId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int? DateAccepted { get; set; }
        public string Name { get; set; }
        public string Sequence { get; set; }
        public string SpecificationsNumber { get; set; }
    }
}
