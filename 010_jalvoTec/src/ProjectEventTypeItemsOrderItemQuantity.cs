using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // The ordered event item an acknowledgement (ProjectPurchaseOrderAcknowledgements.ProjectEventTypeItemsOrderItemQuantity) stands for, with the columns the vendor-invoice reads use.
    public class ProjectEventTypeItemsOrderItemQuantity
    {
        [Key]
        public int ProjectEventTypeItemsOrderItemQuantityId { get; set; }
        public bool? IsProductOrSupply { get; set; }
        public short? IsHideQty { get; set; }
        public bool? IsFinalGuaranteeCount { get; set; }
        public string EventItemFriendlyName { get; set; }
        public string NonProductOrSupplyOverrideLine2 { get; set; }
    }
}
