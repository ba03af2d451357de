using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the ProjectOrderLineItemRanks table's row, with the columns the data layer reads and writes.
    public class ProjectOrderLineItemRanks
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int CorporateDivisionId { get; set; }
        public int ProductTypeId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string LineSort { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string OrderInProduct { get; set; }
    }
}
