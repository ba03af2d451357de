using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the StuffToADD table's row, with the columns the data layer reads and writes.
    public class StuffToADD
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        public ProjectPo ProjectPo { get; set; }
        public string Vendor { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int? DateAckPrinted { get; set; }
        [Key]
        public int SaId { get; set; }
    }
}
