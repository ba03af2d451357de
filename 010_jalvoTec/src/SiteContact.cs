using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrders.SiteContact links to, with the columns the data layer reads.
    public class SiteContact
    {
        [Key]
        public int SiteContactId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string SiteName { get; set; }
        public string Address { get; set; }
    }
}
