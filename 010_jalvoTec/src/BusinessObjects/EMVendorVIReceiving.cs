using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // A vendor invoice line as received.
    public class EMVendorVIReceiving
    {
        // Values the data layer's callers use.
        public DateTime Date { get; set; }
        public string Item { get; set; }
        public string Number { get; set; }
        public decimal Qty { get; set; }
        public string QtyUnit { get; set; }
        public DateTime VIDate { get; set; }
        public string VINumber { get; set; }
    }
}
