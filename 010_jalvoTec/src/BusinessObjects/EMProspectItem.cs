using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMProspectItem
    {
        // Values the data layer's callers use.
        public decimal EstimatedCost { get; set; }
        public decimal EstimatedListPrice { get; set; }
        public int ID { get; set; }
        public string ItemNumber { get; set; }
        public EMProspect Prospect { get; set; }
        public long QuantityOrdered { get; set; }
    }
}
