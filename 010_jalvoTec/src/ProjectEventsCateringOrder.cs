using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // The event order an acknowledgement (ProjectPurchaseOrderAcknowledgements.ProjectEventsCateringOrder) belongs to, with the columns the vendor-invoice reads use.
    public class ProjectEventsCateringOrder
    {
        [Key]
        public int ProjectEventsCateringOrderId { get; set; }
        public string EventOrderHotelPonum { get; set; }
        public ProjectEvent ProjectEvent { get; set; }
    }

    // The event of an event order, with its date.
    public class ProjectEvent
    {
        [Key]
        public int ProjectEventId { get; set; }
        public DateTime? EventDate { get; set; }
    }
}
