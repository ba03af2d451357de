using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMVendorInvoiceItemAccount
    {
        // Values the data layer's callers use.
        public int AccountID { get; set; }
        public decimal DollarAmount { get; set; }
        public int ID { get; set; }
        public int ItemId { get; set; }
    }
}
