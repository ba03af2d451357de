using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProductTypeTaxCodeIntegrationSolutions table's row, with the columns the data layer reads and writes.
    public class ProductTypeTaxCodeIntegrationSolutions
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int CorporateDivisionId { get; set; }
        public int? ProjectOrderId { get; set; }
        // Columns, links and values the data layer's callers use.
        public short InvoiceByLineItem { get; set; }
    }
}
