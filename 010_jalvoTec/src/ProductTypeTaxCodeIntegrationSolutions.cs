using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the ProductTypeTaxCodeIntegrationSolutions table's row, with the columns the data layer reads and writes.
    public class ProductTypeTaxCodeIntegrationSolutions
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int CorporateDivisionId { get; set; }
        public int? ProjectOrderId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public short InvoiceByLineItem { get; set; }
    }
}
