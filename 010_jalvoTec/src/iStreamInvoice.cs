using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The iStreamInvoice table's row, with the columns the data layer reads and writes.
    public class iStreamInvoice
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int OrderID { get; set; }
    }
}
