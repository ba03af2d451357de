using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the ProductAccounts table's row, with the columns the data layer reads and writes.
    public class ProductAccounts
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int ProductId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int DivisionId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int AccountId { get; set; }
        public string TaxCode { get; set; }
    }
}
