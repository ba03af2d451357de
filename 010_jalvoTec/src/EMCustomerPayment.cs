/*
 * Models a customer payment or credit as a flat object and builds it from a
 * ProjectPaymentsReceived row through Convert. Convert turns the row's numeric flags into bools
 * and signs the amount for credits. It also passes the linked project and invoice to their own
 * converters. The constructor creates an empty AccountMappings list, so callers can add to it at
 * once.
 */
using System;
using System.Collections.Generic;
using jalvoTec.BusinessObjects;

namespace jalvoTec
{
    public class EMCustomerPayment
    {
        public int ID { get; set; }
        public EMProject Project { get; set; }
        public EMCustomerInvoice Invoice { get; set; }
        public DateTime CreateDate { get; set; }
        public decimal Amount { get; set; }
        public bool SentToQuickBooks { get; set; }
        public string PaymentMethod { get; set; }
        public string ReferenceNumber { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public bool IsCredit { get; set; }
        public decimal CreditAmount { get; set; }
        public string CreditReason { get; set; }
        public int UserId { get; set; }
        public string ReceivedBy { get; set; }
        public bool Overpayment { get; set; }
        public decimal CreditTax { get; set; }
        public int InvoiceID { get; set; }
        public string CreatedBy { get; set; }
		public int OrderID { get; set; }
		public int? ServiceTicketID { get; set; }
		public int? ServiceAgreementID { get; set; }
		public int? ProjectID { get; set; }
        public DateTime? Dueby { get; set; }
        public string QuickBooksID { get; set; }
        public decimal DiscountAmount { get; set; }
        public int? DiscountAccountID { get; set; }
        public int? DiscountClassID { get; set; }

        /// <summary>
        /// Derived from IsCredit on each read, so it always agrees with that flag and is never
        /// stored.
        /// </summary>
        public string Type
        {
            get
            {
                return IsCredit
                           ? "Credit"
                           : "Payment";
            }
        }

        public List<EMProjectInvoiceItemAccount> AccountMappings { get; set; }

        /// <summary>
        /// Creates the mapping list up front, so code that enumerates or adds to AccountMappings
        /// never meets null.
        /// </summary>
        public EMCustomerPayment()
        {
            AccountMappings = new List<EMProjectInvoiceItemAccount>();
        }

        /// <summary>
        /// A null input gives a null result rather than an exception. Callers must check the result
        /// before using it.
        /// </summary>
        public static EMCustomerPayment Convert(ProjectPaymentsReceived input)
        {
            if (input == null)
                return null;

            // A flag is true only when its stored value is exactly 1; 0, 2 or a null Overpayment
            // all give false. Amount is negated for credits, so a credit with CreditAmount 25.00
            // gives Amount -25.00, while CreditAmount itself stays 25.00. A payment with a null
            // PaymentAmount gives 0.00. Convert does not set InvoiceID, OrderID, ServiceTicketID,
            // ServiceAgreementID, ProjectID, Dueby, QuickBooksID, DiscountAmount,
            // DiscountAccountID, DiscountClassID or CreatedBy, so they keep their defaults.
            var returnType = new EMCustomerPayment
                             {
                                 ID = input.ProjectPaymentReceivedId,
                                 Project = EMProject.ConvertBaseProperties(input.Project),
                                 Invoice = EMCustomerInvoice.Convert(input.Invoice),
                                 CreateDate = input.CreateDate,
                                 IsCredit = input.IsCredit == 1,
                                 Amount = (input.IsCredit == 1) ? ((input.CreditAmount ?? 0.00m) * -1) : (input.PaymentAmount ?? 0.00m),
                                 SentToQuickBooks = input.SentToAccounting == 1,
                                 PaymentMethod = input.PaidBy,
                                 ReferenceNumber = input.ReferenceNumber,
                                 ReceivedDate = input.Received,
                                 CreditAmount = input.CreditAmount ?? 0,
                                 CreditReason = input.CreditReason,
                                 UserId = input.UserId,
                                 ReceivedBy = input.ReceivedBy,
                                 Overpayment = (input.Overpayment ?? 0) == 1,
                                 CreditTax = input.CreditTax,
                             };

            return returnType;

        }
    }
}
