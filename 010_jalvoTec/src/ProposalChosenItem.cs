using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrderItems.ProposalItem links to (a proposal's chosen item), with the columns the data layer reads.
    public class ProposalChosenItem
    {
        [Key]
        public int ProposalItemId { get; set; }
        public ProposalItem ProposalItem { get; set; }

        /// <summary>The item's text: its name, then its description after " - " when both are given;
        /// a manually priced or costed item is marked "(manual)".</summary>
        public static string ConcatName(string name, string description, decimal manualPrice, decimal manualCost)
        {
            string joinedName = string.Join(" - ", new[] { name, description }.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s.Trim()));
            return manualPrice != 0 || manualCost != 0 ? joinedName + " (manual)" : joinedName;
        }

        // Columns, links and values the data layer's callers use.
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
