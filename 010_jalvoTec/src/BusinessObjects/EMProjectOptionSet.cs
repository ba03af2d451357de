using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMProjectOptionSet
    {
        // Values the data layer's callers use.
        public int ID { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
    }
}
