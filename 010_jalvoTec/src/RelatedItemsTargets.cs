using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the RelatedItemsTargets table's row, with the columns the data layer reads and writes.
    public class RelatedItemsTargets
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int BillOfMaterialsId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public List<RelatedXref> RelatedXref { get; set; }
        public int ItemAdded { get; set; }
    }
}
