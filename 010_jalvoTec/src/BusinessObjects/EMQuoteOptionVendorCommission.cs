using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMQuoteOptionVendorCommission
    {
        // Values the data layer's callers use.
        public string CommissionType { get; set; }
        public Manufacturer Manufacturer { get; set; }
    }
}
