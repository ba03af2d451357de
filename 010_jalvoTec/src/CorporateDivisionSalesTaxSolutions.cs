using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The CorporateDivisionSalesTaxSolutions table's row, with the columns the data layer reads and writes.
    public class CorporateDivisionSalesTaxSolutions
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ApplicableStateId { get; set; }
        public int CorporateDivisionId { get; set; }
        public string SalesTaxItemName { get; set; }
    }
}
