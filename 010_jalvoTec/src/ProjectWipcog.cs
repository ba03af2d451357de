using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectWipcog table's row, with the columns the data layer reads and writes.
    public class ProjectWipcog
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProjectOrderId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int AccountId { get; set; }
        public decimal WipcogValue { get; set; }
    }
}
