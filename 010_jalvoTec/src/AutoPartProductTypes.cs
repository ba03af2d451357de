using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The AutoPartProductTypes table's row, with the columns the data layer reads and writes.
    public class AutoPartProductTypes
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int AutoPartId { get; set; }
        public int AutoPartProductJoinId { get; set; }
        public int? CorporateDivisionId { get; set; }
        public DateTime CreateDate { get; set; }
        public int DropDownListItemId { get; set; }
        public string ProductType { get; set; }
        public int UseForCalculation { get; set; }
        public int UserId { get; set; }
    }
}
