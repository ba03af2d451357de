using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPoitemsAckQty.ProjectPoitem links to, with the columns the data layer reads.
    public class ProjectPoitem
    {
        [Key]
        public int ProjectPoitemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public Item Item { get; set; }
        public string LineNumber { get; set; }
        public DateTime? Needby { get; set; }
        public int ProjectPurchaseOrderSectionId { get; set; }
        public List<ProjectVendorInvoiceItemAccount> ProjectVendorInvoiceItemAccount { get; set; }
        public decimal? Amount { get; set; }
        public decimal Qty { get; set; }
        public double Received { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? ProjectPoId { get; set; }
    }
}
