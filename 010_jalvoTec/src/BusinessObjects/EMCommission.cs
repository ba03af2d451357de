using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMCommission
    {
        // Values the data layer's callers use.
        public decimal AmountPaid { get; set; }
        public DateTime? AssignedDateTime { get; set; }
        public decimal CommissionAmount { get; set; }
        public decimal CommissionCost { get; set; }
        public int EMMemberID { get; set; }
        public int ID { get; set; }
        public EMMember Member { get; set; }
        public int ProjectID { get; set; }
        public EMMember AccountRep { get; set; }
        public decimal CommissionPercentage { get; set; }
        public string MemberType { get; set; }
    }
}
