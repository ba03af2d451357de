using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectPurchaseOrderReconciliations table's row, with the columns the data layer reads and writes.
    public class ProjectPurchaseOrderReconciliations
    {
        // Columns, links and values the data layer's callers use.
        public int Poid { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal ItemNumber { get; set; }
        public decimal ReceivedQuantity { get; set; }
    }
}
