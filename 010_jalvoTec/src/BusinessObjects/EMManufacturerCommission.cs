using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMManufacturerCommission
    {
        // Values the data layer's callers use.
        public int ManufacturerCompanyID { get; set; }
        public string CommissionType { get; set; }
    }
}
