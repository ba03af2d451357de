using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrderItems.CategoryNavigation links to, with the columns the data layer reads.
    public class Category
    {
        [Key]
        public int CategoryId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string PartsCategoryName { get; set; }
    }
}
