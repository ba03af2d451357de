using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectPurchaseOrderSections table's row, with the columns the data layer reads and writes.
    public class ProjectPurchaseOrderSections
    {
        // Columns, links and values the data layer's callers use.
        public int ProjectPurchaseOrderHeaderId { get; set; }
        [Key]
        public int ProjectPurchaseOrderSectionId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int VendorsVendorId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int Active { get; set; }
        public int CorporateDivisionId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Code { get; set; }
        public decimal? RealOrderAmount { get; set; }
        public decimal RealOrderSectionSubTotal { get; set; }
        public decimal RealOrderSectionTaxTotal { get; set; }
        public int? ShowOptionalFeeTypes { get; set; }
        public bool? Taxable { get; set; }
    }
}
