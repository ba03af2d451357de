using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The VendorAcknowledgement table's row, with the columns the data layer reads and writes.
    public class VendorAcknowledgement
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int Id { get; set; }
        public int OrderId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int VendorID { get; set; }
        // Columns, links and values the data layer's callers use.
        public DateTime? AckDate { get; set; }
        public string AckNumber { get; set; }
    }
}
