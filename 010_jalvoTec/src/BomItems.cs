using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The BomItems table's row, with the columns the data layer reads and writes.
    public class BomItems
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ID { get; set; }
        public string ProductType { get; set; }
        public string InternalPartNumber { get; set; }
        public string PartNumber { get; set; }
        public string HardwareType { get; set; }
        public string Description { get; set; }
        public bool Found { get; set; }
    }
}
