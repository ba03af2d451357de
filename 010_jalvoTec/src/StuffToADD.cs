using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The StuffToADD table's row, with the columns the data layer reads and writes.
    public class StuffToADD
    {
        // Columns, links and values the data layer's callers use.
        public ProjectPo ProjectPo { get; set; }
        public Vendor Vendor { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? DateAckPrinted { get; set; }
        [Key]
        public int SaId { get; set; }
    public short AckStatus { get; set; }
        // Columns, links and values the data layer's callers use.
        public string AckNum { get; set; }
        public string Availability { get; set; }
        public DateTime? EnteredOn { get; set; }
        public string ExpectedDelivery { get; set; }
        public string FacNotes { get; set; }
        public string MessageNo { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderedBy { get; set; }
        public int PoId { get; set; }
        public DateTime? ShipDate { get; set; }
        public int VendorId { get; set; }
        public string WhoFor { get; set; }
    }
}
