/*
 * Holds one received payment or customer credit as a business object that mirrors the
 * ProjectPaymentsReceived data entity field for field. ConvertBaseProperties builds one from that
 * entity by copying each scalar value. When a project is attached, it also converts the project
 * through EMProject.ConvertBaseProperties. The repository uses this converter and also builds
 * instances directly inside its queries.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMProjectPaymentsReceived
    {
        public int ProjectPaymentReceivedId { get; set; }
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
        /// <summary>
        /// The repository treats 0 as not yet sent and sets 1 once a credit is marked as sent, so
        /// this flag decides whether a credit still counts as pending.
        /// </summary>
        public short? SentToAccounting { get; set; }
        /// <summary>
        /// A value of 1 is what the repository's credit queries match on to tell credits apart from
        /// ordinary payments.
        /// </summary>
        public short? IsCredit { get; set; }
        public string CreditReason { get; set; }
        public decimal? CreditAmount { get; set; }
        public int? MbaccountId { get; set; }
        public string TxnId { get; set; }
        public decimal? DiscountAmount { get; set; }
        public int? DiscountAccountId { get; set; }
        public int? DiscountClassId { get; set; }
        public EMProject Project { get; set; }

        public short? Overpayment { get; set; }

        /// <summary>
        /// Returns null for null input, so callers such as the repository's Get can pass a
        /// SingleOrDefault result straight through.
        /// </summary>
        public static EMProjectPaymentsReceived ConvertBaseProperties(ProjectPaymentsReceived input)
        {
            if (input == null)
                return null;
            else
            {
                EMProjectPaymentsReceived baseInput = new EMProjectPaymentsReceived();
                baseInput.ProjectPaymentReceivedId = input.ProjectPaymentReceivedId;
                baseInput.ProjectPaymentId = input.ProjectPaymentId;
                baseInput.ProjectId = input.ProjectId;
                baseInput.ServiceAgreementId = input.ServiceAgreementId;
                baseInput.ServiceTicketId = input.ServiceTicketId;
                baseInput.DueBy = input.DueBy;
                baseInput.PaymentAmount = input.PaymentAmount;
                baseInput.PaidBy = input.PaidBy;
                baseInput.ReferenceNumber = input.ReferenceNumber;
                baseInput.Received = input.Received;
                baseInput.ReceivedBy = input.ReceivedBy;
                baseInput.Discount = input.Discount;
                baseInput.CreateDate = input.CreateDate;
                baseInput.UserId = input.UserId;
                baseInput.SentToAccounting = input.SentToAccounting;
                baseInput.IsCredit = input.IsCredit;
                baseInput.CreditReason = input.CreditReason;
                baseInput.CreditAmount = input.CreditAmount;
                baseInput.MbaccountId = input.MbaccountId;
                baseInput.TxnId = input.TxnId;
                baseInput.DiscountAmount = input.DiscountAmount;
                baseInput.DiscountAccountId = input.DiscountAccountId;
                baseInput.DiscountClassId = input.DiscountClassId;
                baseInput.Overpayment = input.Overpayment;
                // With no loaded project the result keeps Project null, and the repository's
                // division filter then treats it as no match.
                if (input.Project != null)
                {
                    baseInput.Project = EMProject.ConvertBaseProperties(input.Project);
                }
                return baseInput;
            }
        }
    }
}
