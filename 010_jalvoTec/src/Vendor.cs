using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row StuffToADD.Vendor links to, with the columns the data layer reads.
    public class Vendor
    {
        [Key]
        public int VendorId { get; set; }
        public string Company { get; set; }
    }
}
