/*
 * Maps one line of a credit card charge: an amount booked to an account, optionally against a
 * project, order, service ticket or accounting class. Charge pairs with
 * CreditCardCharges.ChargeDetails, and CreditCardChargeId, AccountId and UserId are plain ints, so
 * they always carry a value, 0 if never set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CreditCardChargeDetails
    {
        [Key]
        public int CreditCardChargeExpenseId { get; set; }
        public int CreditCardChargeId { get; set; }
        /// <summary>
        /// money keeps four decimal places; this Amount is separate from the parent charge's
        /// Amount, and nothing in this class keeps the lines summing to it.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal Amount { get; set; }
        public int AccountId { get; set; }
        public int? ProjectId { get; set; }
        public int? ProjectOrderId { get; set; }
        public int? ServiceTicketId { get; set; }
        [StringLength(500)]
        public string? Note { get; set; }
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        public int? ClassId { get; set; }
        [ForeignKey("CreditCardChargeId")]
        public CreditCardCharges Charge { get; set; }
        [ForeignKey("ProjectId")]
        public Projects? Project { get; set; }
        [ForeignKey("ProjectOrderId")]
        public ProjectOrderEntry? Order { get; set; }
        [ForeignKey("ServiceTicketId")]
        public ServiceTickets? ServiceTicket { get; set; }
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }
        [ForeignKey("AccountId")]
        public Accounts Account { get; set; }
        [ForeignKey("ClassId")]
        public AccountingClasses? Class { get; set; }
    }
}
