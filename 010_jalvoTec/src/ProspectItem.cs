using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrderItems.ProspectItem links to, with the columns the data layer reads.
    public class ProspectItem
    {
        [Key]
        public int ProspectItemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public PoincludesBomitem Bomitem { get; set; }
        public string LineItemNumber { get; set; }
        public Prospect Prospect { get; set; }
        public int ProspectId { get; set; }
    }
}
