using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The PurchaseOrder table's row, with the columns the data layer reads and writes.
    public class PurchaseOrder
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int Id { get; set; }
        public int VendorAcknowledgementId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int VendorID { get; set; }
        // Columns, links and values the data layer's callers use.
        public int OrderId { get; set; }
        public string PoNumber { get; set; }
    }
}
