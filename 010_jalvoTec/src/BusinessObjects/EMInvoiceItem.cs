using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMInvoiceItem
    {
        // Values the data layer's callers use.
        public EMAccount Account { get; set; }
        public decimal Amount { get; set; }
    }
}
