using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row Po.VendorNameNavigation links to, with the columns the data layer reads.
    public class VendorName
    {
        [Key]
        public int VendorNameId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Storeroom { get; set; }
        public string Vendor { get; set; }
    }
}
