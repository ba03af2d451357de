using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMOrderFinanceDetails
    {
        // Values the data layer's callers use.
        public int CheckDate { get; set; }
        public string CheckNumber { get; set; }
        public int ID { get; set; }
        public bool IsPOCheck { get; set; }
        public string PONumber { get; set; }
        public string POTotal { get; set; }
        public string ReimbursableExpense { get; set; }
        public EMCompany Vendor { get; set; }
    }
}
