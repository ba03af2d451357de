using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProductAccounts table's row, with the columns the data layer reads and writes.
    public class ProductAccounts
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProductId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int DivisionId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int AccountId { get; set; }
        public string TaxCode { get; set; }
    }
}
