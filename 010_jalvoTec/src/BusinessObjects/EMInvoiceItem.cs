using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: the values the data layer fills in and reads back.
    public class EMInvoiceItem
    {
        // Values the data layer's callers use, written from those callers.
        public EMAccount Account { get; set; }
        public decimal Amount { get; set; }
    }
}
