using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProductCategories table's row, with the columns the data layer reads and writes.
    public class ProductCategories
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProductCategoryId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProductCategoryTypeId { get; set; }
    }
}
