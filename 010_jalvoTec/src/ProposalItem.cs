using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row EMVendorPurchaseOrderItem.ProposalItem links to, with the columns the data layer reads.
    public class ProposalItem
    {
        [Key]
        public int ProposalItemId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string Description { get; set; }
        public string ID { get; set; }
        public string LineItemNumber { get; set; }
        public decimal ManualCost { get; set; }
        public decimal ManualPrice { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public decimal Price { get; set; }
        public Proposal Proposal { get; set; }
        public int ProposalId { get; set; }
        public string Subnumber { get; set; }
    }
}
