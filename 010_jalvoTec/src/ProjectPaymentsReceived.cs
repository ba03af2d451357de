/*
 * Records one payment, credit or discount received against an invoice. Its ProjectPaymentId ties
 * it to that invoice through the Invoice link, and ProjectPayments lists these rows as
 * PaymentsReceived. It also links to its project and user, and lists the invoice item accounts
 * that name this row as their ParentCredit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace jalvoTec
{
    public class ProjectPaymentsReceived
    {
        public ProjectPaymentsReceived()
        {
        }
        public int ProjectPaymentReceivedId { get; set; }
        /// <summary>
        /// ProjectPaymentId is non-nullable, so every received row must name an invoice.
        /// </summary>
        public int ProjectPaymentId { get; set; }
        public int? ProjectId { get; set; }
        public int? ServiceAgreementId { get; set; }
        public int? ServiceTicketId { get; set; }
        public DateTime? DueBy { get; set; }
        public decimal? PaymentAmount { get; set; }
        public string PaidBy { get; set; }
        public string ReferenceNumber { get; set; }
        public DateTime? Received { get; set; }
        public string ReceivedBy { get; set; }
        public double Discount { get; set; }
        public DateTime CreateDate { get; set; }
        public int UserId { get; set; }
        public short? SentToAccounting { get; set; }
        /// <summary>
        /// IsCredit and Overpayment are nullable Int16 flags, so tests on them must compare numbers
        /// and handle null. CreditTax is non-nullable and reads 0 when unset.
        /// </summary>
        public short? IsCredit { get; set; }
        public string CreditReason { get; set; }
        public decimal? CreditAmount { get; set; }
        public int? MbaccountId { get; set; }
        public string TxnId { get; set; }
        public decimal? DiscountAmount { get; set; }
        public int? DiscountAccountId { get; set; }
        public int? DiscountClassId { get; set; }
        public Int16? Overpayment { get; set; }
        public decimal CreditTax { get; set; }

        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }
        [ForeignKey("UserId")]
        public Users User { get; set; }
        [ForeignKey("ProjectPaymentId")]
        public ProjectPayments Invoice { get; set; }

        [InverseProperty("ParentCredit")]
        public List<ProjectInvoiceItemAccount> AccountMappings { get; set; }
    }
}
