using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the ProjectPurchaseOrderReconciliations table's row, with the columns the data layer reads and writes.
    public class ProjectPurchaseOrderReconciliations
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        public int Poid { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public decimal ItemNumber { get; set; }
        public decimal ReceivedQuantity { get; set; }
    }
}
