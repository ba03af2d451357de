/*
 * Represents one invoice row, which may belong to a project, project order, service ticket or
 * service agreement. It carries amounts, tax, dates, discounts, credits, accounting sync fields
 * and billing details. It links to the bill-to company, the user and an applied deposit, and lists
 * received payments, line accounts and phone messages. ProjectOrderEntry lists these rows as
 * CustomerInvoices through the Order link, and ProjectPaymentsReceived points back through its
 * Invoice link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace jalvoTec
{
    public class ProjectPayments
    {
        public ProjectPayments()
        {
        }
        [Key]
        public int ProjectPaymentId { get; set; }
        /// <summary>
        /// ProjectId, ServiceTicketId, ServiceAgreementId and ProjectOrderId are all nullable, so
        /// an invoice may be tied to any of them or none; nothing in this class checks which.
        /// </summary>
        public int? ProjectId { get; set; }
        public int? ServiceTicketId { get; set; }
        public int? ServiceAgreementId { get; set; }
        public string PaymentType { get; set; }
        /// <summary>
        /// InvoiceAmount is non-nullable while Tax and PaymentAmount are nullable, so an unpaid
        /// invoice can hold null rather than 0 for the amount paid.
        /// </summary>
        public decimal InvoiceAmount { get; set; }
        public decimal? Tax { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime DueBy { get; set; }
        public decimal? PaymentAmount { get; set; }
        public string PaidBy { get; set; }
        public DateTime? Received { get; set; }
        public string ReceivedBy { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// Discount is a double kept apart from the decimal DiscountAmount. DiscountAmount and
        /// CreditAmount each have their own reason string and sync flag.
        /// </summary>
        public double Discount { get; set; }
        public DateTime CreateDate { get; set; }
        public int UserId { get; set; }
        public int? ProjectOrderId { get; set; }
        public short? SentToAccounting { get; set; }
        public string InvoiceNumber { get; set; }
        public string SpecialText { get; set; }
        public int? BudgetId { get; set; }
        public Int16 Qbinvoice { get; set; }
        public short? SentToAccounting2 { get; set; }
        public int? MbobjectId { get; set; }
        public int? MbsalesTaxDistrictRef { get; set; }
        public decimal Retention { get; set; }
        public int? MbworkOrderTypeId { get; set; }
        public string NonPaymentReason { get; set; }
        public DateTime? ExpectedPayDate { get; set; }
        public DateTime? LastCallDate { get; set; }
        public short? FinalInvoice { get; set; }
        public short? ShowPartNumber { get; set; }
        public string TxnId { get; set; }
        public decimal? DiscountAmount { get; set; }
        public string DiscountReason { get; set; }
        public decimal? CreditAmount { get; set; }
        public string CreditReason { get; set; }
        public string QblistId { get; set; }
        public string TxnNumber { get; set; }
        public bool? CreditSynchronized { get; set; }
        public bool? DiscountSynchronized { get; set; }
        public short? DepositApplied { get; set; }
        public string Note { get; set; }
        public string QbsalesTaxItem { get; set; }
        public short? RemoveFromAging { get; set; }
        public short? Wipconverted { get; set; }
        public decimal? WippercentConverted { get; set; }
        public int? ClassId { get; set; }
        public string RecordType { get; set; }
        public int? ServiceAgreementProposalId { get; set; }
        public int? EndUserId { get; set; }
        public int? BillToId { get; set; }
        public string BillToAttn { get; set; }
        /// <summary>
        /// CustomerPO is the stored column. The CustomerPo property further down is a [NotMapped]
        /// alias that reads and writes it, so both names always agree.
        /// </summary>
        public string CustomerPO { get; set; }
        public short? ShowStatement { get; set; }
        public bool HasCustomItems { get; set; }
        public bool InvoiceByLineItem { get; set; }

        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }
        [ForeignKey("ProjectOrderId")]
        public ProjectOrderEntry Order { get; set; }
        [ForeignKey("UserId")]
        public Users User { get; set; }
        [ForeignKey("BillToId")]
        public Companies BillTo { get; set; }
        [ForeignKey("ServiceTicketId")]
        public ServiceTickets ServiceTicket { get; set; }
        [ForeignKey("ServiceAgreementId")]
        public ServiceAgreements ServiceAgreement { get; set; }
        /// <summary>
        /// AppliedDeposit is a single reference paired with an Invoice link on Deposits, so at most
        /// one deposit pairs with an invoice this way.
        /// </summary>
        [InverseProperty("Invoice")]
        public Deposits AppliedDeposit { get; set; }

        /// <summary>
        /// PaymentsReceived carries no InverseProperty here; ProjectPaymentsReceived links back
        /// through its Invoice link, keyed by ProjectPaymentId.
        /// </summary>
        public List<ProjectPaymentsReceived> PaymentsReceived { get; set; }
        public List<ProjectInvoiceItemAccount> LineItems { get; set; }
        [InverseProperty("Invoice")]
        public List<PhoneMessages> Messages { get; set; }
        // Columns, links and values the data layer's callers use.
        [NotMapped] public string CustomerPo { get => CustomerPO; set => CustomerPO = value; }
        public int DivisionId { get; set; }
        public DateTime DueDate { get; set; }
        /// <summary>
        /// GstHstTax, GstTax, PstQstTax, PstTax and InvoiceTax are non-nullable decimals kept
        /// beside the nullable Tax; this class computes none of them from the others.
        /// </summary>
        public decimal GstHstTax { get; set; }
        public decimal GstTax { get; set; }
        public decimal InvoiceTax { get; set; }
        public bool IsSalesTax { get; set; }
        public string Notes { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string ProjectPaymentSerial { get; set; }
        public decimal PstQstTax { get; set; }
        public decimal PstTax { get; set; }
        public string Qblateinvoice { get; set; }
        public int SalesMasterId { get; set; }
        public string Terms { get; set; }
        public bool UseTax { get; set; }
    }
}
