using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row PoinvoiceItems.Po links to, with the columns the data layer reads.
    public class Po
    {
        [Key]
        public int PoId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Approved { get; set; }
        public string PoNumber { get; set; }
        public string PurchaseType { get; set; }
        public string ServiceProviderType { get; set; }
        public SubcontractorName SubcontractorNameNavigation { get; set; }
        public decimal TotalPoamount { get; set; }
        public VendorName VendorNameNavigation { get; set; }
    }
}
