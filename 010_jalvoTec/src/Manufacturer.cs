using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row EMQuoteOptionVendorCommission.Manufacturer links to, with the columns the data layer reads.
    public class Manufacturer
    {
        [Key]
        public int ManufacturerId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ID { get; set; }
    }
}
