using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // The purchase-order header that moving lines to a new PO, revising, deleting and listing POs with
    // their history read and write, with its columns and links.
    public class ProjectPOId
    {
        [Key]
        public int ProjectPoid { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public int? ProjectId { get; set; }
        public int VendorId { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? Earliest { get; set; }
        public DateTime? Latest { get; set; }
        public string Status { get; set; }
        public int? WorkTypeId { get; set; }
        public string CostType { get; set; }
        public int? OriginalVendorEmailGroupId { get; set; }
        public bool IsLocked { get; set; }
        public string WorkflowState { get; set; }
        public string PurchaseOrderType { get; set; }
        public int? LocationId { get; set; }
        public int? ServiceTicketId { get; set; }
        public Companies Vendor { get; set; }
        public Projects Project { get; set; }
        public ServiceTickets ServiceTicket { get; set; }
        public List<ProjectPurchaseOrderItems> ProjectPurchaseOrderItems { get; set; }
    }

    // The workflow states of a ProjectPOId header; a new header starts as a draft.
    public enum WorkflowState
    {
        Draft,
    }
}
