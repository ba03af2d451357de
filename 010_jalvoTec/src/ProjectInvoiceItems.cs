using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectInvoiceItems table's row, with the columns the data layer reads and writes.
    public class ProjectInvoiceItems
    {
        // Columns, links and values the data layer's callers use.
        public ProjectInvoice ProjectInvoice { get; set; }
        public ProjectReceivingItem ProjectReceivingItem { get; set; }
    }
}
