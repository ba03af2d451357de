using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row EMVendorPurchaseOrderItem.BOMItem links to, with the columns the data layer reads.
    public class BOMItem
    {
        [Key]
        public int BOMItemId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string Bomid { get; set; }
        [NotMapped] public int BOMItemID { get => BOMItemId; set => BOMItemId = value; }
        public string MakeMethod { get; set; }
        public string MakeMethodAssembly { get; set; }
    }
}
