using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class PurchaseOrderShippingMethod
    {
        // Values the data layer's callers use.
        public Accounts Account { get; set; }
        public int ID { get; set; }
        public string ShippingMethod { get; set; }
    }
}
