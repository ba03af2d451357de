using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The CatalogParts table's row, with the columns the data layer reads and writes.
    public class CatalogParts
    {
        // Columns, links and values the data layer's callers use.
        public PartsCatalog Catalog { get; set; }
        [Key]
        public int CatalogPartID { get; set; }
        public DateTime CreateDate { get; set; }
        public Parts MasterPart { get; set; }
        public int PartID { get; set; }
        public int PartsCatalogID { get; set; }
        public short? Priority { get; set; }
        public int UserID { get; set; }
    }
}
