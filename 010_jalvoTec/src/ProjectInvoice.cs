using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row ProjectInvoiceItems.ProjectInvoice links to, with the columns the data layer reads.
    public class ProjectInvoice
    {
        [Key]
        public int ProjectInvoiceId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string ProjectInvoiceNumber { get; set; }
    }
}
