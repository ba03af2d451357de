using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The MarlinProjOrders table's row, with the columns the data layer reads and writes.
    public class MarlinProjOrders
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProjId { get; set; }
    }
}
