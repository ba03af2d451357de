using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: the values the data layer fills in and reads back.
    public class EMManufacturerCommission
    {
        // Values the data layer's callers use, written from those callers.
        public int ManufacturerCompanyID { get; set; }
        public string CommissionType { get; set; }
    }
}
