using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectInvoiceItems.ProjectInvoice links to, with the columns the data layer reads.
    public class ProjectInvoice
    {
        [Key]
        public int ProjectInvoiceId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ProjectInvoiceNumber { get; set; }
    }
}
