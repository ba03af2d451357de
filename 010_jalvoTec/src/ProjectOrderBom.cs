using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectOrderBom table's row, with the columns the data layer reads and writes.
    public class ProjectOrderBom
    {
        // Columns, links and values the data layer's callers use.
        public bool Hidden { get; set; }
        [Key]
        public int ParentItemId { get; set; }
        public Parts Part { get; set; }
        public int ProjectOrderId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string AdditionalItemNote { get; set; }
        public int BomItemId { get; set; }
        public string ItemNote { get; set; }
        public string ItemNotes { get; set; }
        public string ItemPropertyList { get; set; }
        public int? PartId { get; set; }
        public decimal Quantity { get; set; }
    }
}
