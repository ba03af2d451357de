using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The SalesOrder table's row, with the columns the data layer reads and writes.
    public class SalesOrder
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int OrderID { get; set; }
        public int ParentOrderID { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProspectID { get; set; }
        // Columns, links and values the data layer's callers use.
        public string PMTem1 { get; set; }
        public string PMTem2 { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ReferenceNumber { get; set; }
    }
}
