using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectVendorStatementAcknowledgements table's row, with the columns the data layer reads and writes.
    public class ProjectVendorStatementAcknowledgements
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProjectOrderId { get; set; }
        // Columns, links and values the data layer's callers use.
        public DateTime? AckDate { get; set; }
        public string AckNumber { get; set; }
        public string Comment { get; set; }
        public string CreatedAt { get; set; }
        public Users CreatedByNavigation { get; set; }
        public int? DisplayOnStatement { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        public DateTime? ModifiedAt { get; set; }
        public int? ModifiedBy { get; set; }
        public Users ModifiedByNavigation { get; set; }
        // A business object, not a table: kept out of the model.
        [NotMapped] public jalvoTec.BusinessObjects.EMVendorAcknowledgement VendorStatement { get; set; }
    }
}
