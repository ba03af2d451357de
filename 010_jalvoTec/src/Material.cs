using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row EMVendorPurchaseOrderItem.Material links to, with the columns the data layer reads.
    public class Material
    {
        [Key]
        public int MaterialId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ID { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Name { get; set; }
        public string Sequence { get; set; }
    }
}
