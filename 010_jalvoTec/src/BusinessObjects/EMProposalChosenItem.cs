using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMProposalChosenItem
    {
        // Values the data layer's callers use.
        public string DescriptionText { get; set; }
        public decimal EstimatedCost { get; set; }
        public decimal EstimatedListPrice { get; set; }
        public int ID { get; set; }
        public string ItemNumber { get; set; }
        public string NumberText { get; set; }
        public int QuantityOrdered { get; set; }
        public EMProposal Quote { get; set; }
        public string SpecificationNumber { get; set; }
    }
}
