using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the VendorAcknowledgement table's row, with the columns the data layer reads and writes.
    public class VendorAcknowledgement
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int Id { get; set; }
        public int OrderId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int VendorID { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public DateTime? AckDate { get; set; }
        public string AckNumber { get; set; }
    }
}
