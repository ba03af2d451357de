using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMTax
    {
        // Values the data layer's callers use.
        public int GST { get; set; }
        public int PST { get; set; }
    }
}
