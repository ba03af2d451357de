using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: the values the data layer fills in and reads back.
    public class EMCanadianTax
    {
        // Values the data layer's callers use, written from those callers.
        public double? GstTaxRate { get; set; }
        public double? QstTaxRate { get; set; }
    }
}
