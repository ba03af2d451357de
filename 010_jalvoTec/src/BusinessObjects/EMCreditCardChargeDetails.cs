using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: a credit card charge's detail line.
    public class EMCreditCardChargeDetails
    {
        // Values the data layer's callers use, written from those callers.
        public EMAccount Account { get; set; }
        public decimal Amount { get; set; }
        public EMCreditCardCharge Charge { get; set; }
        public EMAccountingClasses Class { get; set; }
        public string CorporateDivison { get; set; }
        public DateTime CreateDate { get; set; }
        public EMUser CreatedBy { get; set; }
        public string Creator { get; set; }
        public string CreditCard { get; set; }
        public int ID { get; set; }
        public string Note { get; set; }
        public EMOrder Order { get; set; }
        public EMProject Project { get; set; }
        public int? ProjectId { get; set; }
        public string ProjectName { get; set; }
        public int? ProjectOrderId { get; set; }
        public string RefNo { get; set; }
        public int? ServiceTicketId { get; set; }
        public string Type { get; set; }
        public string Vendor { get; set; }
    }
}
