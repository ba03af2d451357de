using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectBillings table's row, with the columns the data layer reads and writes.
    public class ProjectBillings
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProjectBillingsId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int BillingCompanyId { get; set; }
    }
}
