using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class emVendorPurchaseOrderItemsExtendedSif
    {
    }
}
