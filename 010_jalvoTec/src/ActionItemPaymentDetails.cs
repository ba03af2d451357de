/*
 * Entity for one payment against a milestone, with vendor, order and optional acknowledgement ids;
 * only ActionItemId has a navigation property, and the other ids are plain columns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class ActionItemPaymentDetails
    {
        [Key]
        public int ActionItemPaymentDetailId { get; set; }
        public int ActionItemId { get; set; }
        public int PaymentType { get; set; }
        public int VendorId { get; set; }
        public int Poid { get; set; }
        public int? AckId { get; set; }
        public decimal? AmountPaid { get; set; }
        public string CreditCardType { get; set; }
        public string CreditCardDigits { get; set; }
        public bool ReceiptUploaded { get; set; }
        /// <summary>
        /// Mapped to a date-only column, so any time of day on DatePaid is not kept.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? DatePaid { get; set; }

        [ForeignKey("ActionItemId")]
        public ProjectMilestones ActionItem { get; set; }
    }
}
