using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The Products table's row, with the columns the data layer reads and writes.
    public class Products
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProductId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProductCategoryId { get; set; }
    }
}
