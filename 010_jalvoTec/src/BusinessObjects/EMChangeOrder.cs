using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMChangeOrder
    {
        // Values the data layer's callers use.
        public int ID { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
    }
}
