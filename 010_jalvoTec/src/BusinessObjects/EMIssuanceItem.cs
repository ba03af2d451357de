/*
 * Plain data holder for an issuance line: quantity, part and warehouse identity, allocation
 * details with an optional project, order and date, and display text, plus a default order
 * quantity and an order name.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMIssuanceItem
    {
        public int Qty { get; set; }
        public int PartId { get; set; }
        public int Allocated { get; set; }
        public int? AllocatedToProject { get; set; }
        public int? AllocatedToOrder { get; set; }
        public DateTime? AllocatedDate { get; set; }
        public int InvWarehouseId { get; set; }
        public string Warehouse { get; set; }
        public string PartNumber { get; set; }
        public string? Description { get; set; }  
        // Values the data layer's callers use.
        public int DefaultOrderQuantity { get; set; }
        public string OrderName { get; set; }
    }
}
