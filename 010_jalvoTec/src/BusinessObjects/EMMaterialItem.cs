using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMMaterialItem
    {
        // Values the data layer's callers use.
        public decimal EstimatedListPrice { get; set; }
        public int ID { get; set; }
        public string ItemNumber { get; set; }
        public EMMaterial Material { get; set; }
    }
}
