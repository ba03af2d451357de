using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMMaterial
    {
        // Values the data layer's callers use.
        public string Description { get; set; }
        public int ID { get; set; }
    }
}
