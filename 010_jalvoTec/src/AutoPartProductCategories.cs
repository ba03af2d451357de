using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The AutoPartProductCategories table's row, with the columns the data layer reads and writes.
    public class AutoPartProductCategories
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int AutoPartID { get; set; }
        public int AutoPartProductCategoryID { get; set; }
        public int CorporateDivisionID { get; set; }
        public DateTime CreateDate { get; set; }
        public int DropDownListItemID { get; set; }
        public string ProductCategory { get; set; }
        public int UserID { get; set; }
    }
}
