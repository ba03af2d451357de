using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProductTypes table's row, with the columns the data layer reads and writes.
    public class ProductTypes
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProductTypeId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Name { get; set; }
    }
}
