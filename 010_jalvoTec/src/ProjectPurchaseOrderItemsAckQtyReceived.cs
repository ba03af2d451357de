/*
 * Logs one received quantity against an acknowledged purchase-order line, with the receiving user,
 * date and bin location. Attribute-mapped foreign keys link it to the acknowledgement item,
 * acknowledgement, PO line, purchase order, project and user. Only PoackItemId and UserId are
 * non-nullable, so a receipt can exist without the other links. The [Column] names map the C#
 * casing onto the table's upper-case ID columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectPurchaseOrderItemsAckQtyReceived
    {
        [ForeignKey("PoackItemId")]
        public ProjectPoitemsAckQty AckItem { get; set; }
        [ForeignKey("ProjectPoacknowledgementId")]
        public ProjectPurchaseOrderAcknowledgements Acknowledgement { get; set; }
        [ForeignKey("ProjectPoitemId")]
        public ProjectPurchaseOrderItems POItem { get; set; }
        [ForeignKey("Poid")]
        public ProjectPurchaseOrders PurchaseOrder { get; set; }
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }
        [ForeignKey("UserId")]
        public Users ReceivedBy { get; set; }
        [Key]
        [Column("POAckItemRecID")]
        public int PoackItemRecId { get; set; }
        [Column("POAckItemID")]
        public int PoackItemId { get; set; }
        [Column("ProjectPOAcknowledgementID")]
        public int? ProjectPoacknowledgementId { get; set; }
        /// <summary>
        /// Five decimal places are kept: 2.12345 units round-trips unchanged, but a sixth decimal
        /// digit does not.
        /// </summary>
        [Column(TypeName = "decimal(18, 5)")]
        public decimal ReceivedQty { get; set; }
        /// <summary>
        /// The datetime column type keeps less precision than DateTime, so a read-back time can
        /// differ in its last milliseconds.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime ReceivedDate { get; set; }
        [Column("UserID")]
        public int UserId { get; set; }
        [Column("ProjectID")]
        public int? ProjectId { get; set; }
        [Column("POID")]
        public int? Poid { get; set; }
        [StringLength(255)]
        public string BinLocation { get; set; }
        [Column("ProjectPOItemID")]
        public int? ProjectPoitemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public ProjectPoacknowledgement ProjectPoacknowledgement { get; set; }
        // Columns, links and values the data layer's callers use.
        public ProjectPoacknowledgementItem ProjectPoacknowledgementItem { get; set; }
        /// <summary>
        /// ProjectPoitem and User carry no [ForeignKey] attribute. ReceivedBy, not User, is the
        /// navigation bound to UserId through an attribute.
        /// </summary>
        public ProjectPoitem ProjectPoitem { get; set; }
        public Users User { get; set; }
    }
}
