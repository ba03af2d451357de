using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPoitemsAckQty.ProjectPoacknowledgement links to, with the columns the data layer reads.
    public class ProjectPoacknowledgement
    {
        [Key]
        public int ProjectPoacknowledgementId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int Poid { get; set; }
        // Columns, links and values the data layer's callers use.
        public ProjectPo ProjectPo { get; set; }
        public string VendorNumber { get; set; }
    }
}
