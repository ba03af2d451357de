using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProductCategoryTypes table's row, with the columns the data layer reads and writes.
    public class ProductCategoryTypes
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProductCategoryTypeId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int DivisionId { get; set; }
    }
}
