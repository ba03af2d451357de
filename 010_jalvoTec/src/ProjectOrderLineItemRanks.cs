using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectOrderLineItemRanks table's row, with the columns the data layer reads and writes.
    public class ProjectOrderLineItemRanks
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int CorporateDivisionId { get; set; }
        public int ProductTypeId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string LineSort { get; set; }
        // Columns, links and values the data layer's callers use.
        public string OrderInProduct { get; set; }
    }
}
