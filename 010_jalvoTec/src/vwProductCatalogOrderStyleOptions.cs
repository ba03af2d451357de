using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The vwProductCatalogOrderStyleOptions table's row, with the columns the data layer reads and writes.
    public class vwProductCatalogOrderStyleOptions
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProductCatalogId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string NewDescription { get; set; }
        public string NewGroupDescription { get; set; }
        public int? Sequence { get; set; }
    }
}
