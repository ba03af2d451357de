using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectInvoiceItems.ProjectReceivingItem links to, with the columns the data layer reads.
    public class ProjectReceivingItem
    {
        [Key]
        public int ProjectReceivingItemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public ProjectPoitem ProjectPoitem { get; set; }
    }
}
