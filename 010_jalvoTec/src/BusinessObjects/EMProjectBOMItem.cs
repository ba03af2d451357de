using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMProjectBOMItem
    {
        // Values the data layer's callers use.
        public int BOMItemID { get; set; }
        public int ID { get; set; }
        public bool IsPork { get; set; }
        public decimal ItemCost { get; set; }
        public string ItemDescription { get; set; }
        public string ItemNumber { get; set; }
        public decimal ItemPrice { get; set; }
        public bool ManualCost { get; set; }
        public bool ManualPrice { get; set; }
        public string QtyOrdered { get; set; }
        public int? QtyReceived { get; set; }
        public decimal QtyStock { get; set; }
        public EMProjectOptionSet Section { get; set; }
    }
}
