using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMCanadianTax
    {
        // Values the data layer's callers use.
        public double? GstTaxRate { get; set; }
        public double? QstTaxRate { get; set; }
    }
}
