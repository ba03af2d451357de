using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the vwProductCatalogOrderStyleOptions table's row, with the columns the data layer reads and writes.
    public class vwProductCatalogOrderStyleOptions
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int ProductCatalogId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string NewDescription { get; set; }
        public string NewGroupDescription { get; set; }
        public int? Sequence { get; set; }
    }
}
