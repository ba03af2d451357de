using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: the values the data layer fills in and reads back.
    public class EMProjectOptionSet
    {
        // Values the data layer's callers use, written from those callers.
        public int ID { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
    }
}
