using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the ProductTypes table's row, with the columns the data layer reads and writes.
    public class ProductTypes
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int ProductTypeId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string Name { get; set; }
    }
}
