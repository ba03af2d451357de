using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // The proposal item a chosen item (ProposalChosenItem.ProposalItem) stands for, with the column the data layer reads.
    public class ProposalItem
    {
        [Key]
        public int ProposalItemId { get; set; }
        public string Description { get; set; }
    }
}
