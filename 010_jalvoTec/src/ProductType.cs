using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row ProjectOrderItems.ProductType links to, with the columns the data layer reads.
    public class ProductType
    {
        [Key]
        public int ProductTypeId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int? LookupItemId { get; set; }
        public string LookupValue { get; set; }
        public string Qblistid { get; set; }
    }
}
