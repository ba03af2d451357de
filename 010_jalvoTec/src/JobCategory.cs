using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row ProjectPurchaseOrderItems.JobCategoryNavigation links to, with the columns the data layer reads.
    public class JobCategory
    {
        [Key]
        public int JobCategoryId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string PartsCategoryName { get; set; }
    }
}
