using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectBillingContacts table's row, with the columns the data layer reads and writes.
    public class ProjectBillingContacts
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int InvoiceId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProjectBillingsId { get; set; }
    }
}
