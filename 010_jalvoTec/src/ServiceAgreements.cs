/*
 * Holds one service agreement for a company, with an optional separate bill-to company and
 * corporate division. Its dates cover proposals, purchase, start, next billing, NextPmdate and
 * payment, and its billing settings include increment, months and cycle. It also keeps QB list ids
 * for two targets and two pictures as byte arrays.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ServiceAgreements
    {
        [ForeignKey("CompanyId")]
        public Companies Company { get; set; }
        [ForeignKey("CorporateDivisionId")]
        public CorporateDivision CorporateDivision { get; set; }
        /// <summary>
        /// BillToCompany is the nullable int foreign key, so this navigation is called BillTo.
        /// Company and BillTo both point at Companies but remain separate links.
        /// </summary>
        [ForeignKey("BillToCompany")]
        public Companies BillTo { get; set; }
        public int ServiceAgreementId { get; set; }
        public int CompanyId { get; set; }
        public string ServiceAgreementStatus { get; set; }
        public string AgreementType { get; set; }
        /// <summary>
        /// FirstProposalDate is the only proposal or billing date here that cannot be null.
        /// </summary>
        public DateTime FirstProposalDate { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public DateTime? LastProposedDate { get; set; }
        public DateTime? AgreementStart { get; set; }
        /// <summary>
        /// AgreementLength is a short and BillingIncrementMonths an int, and nothing here checks
        /// them against each other.
        /// </summary>
        public short? AgreementLength { get; set; }
        public string BillingIncrement { get; set; }
        public int? BillingIncrementMonths { get; set; }
        public DateTime? NextBillingDate { get; set; }
        public DateTime? NextPmdate { get; set; }
        /// <summary>
        /// ContactId and UserId have no navigation in this class.
        /// </summary>
        public int ContactId { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public short? Deleted { get; set; }
        public short? Accepted { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string CustomerPo { get; set; }
        public string BillingCycle { get; set; }
        public int? BillToCompany { get; set; }
        public string Attention { get; set; }
        public string AccountingId { get; set; }
        public short? NotRenewable { get; set; }
        public string TaxCode { get; set; }
        public string Salesperson { get; set; }
        public int? CorporateDivisionId { get; set; }
        /// <summary>
        /// Picture bytes are read with the row whenever the whole entity is queried, so both images
        /// come with every full agreement read.
        /// </summary>
        public byte[] MainPicture { get; set; }
        public string QblistId { get; set; }
        public string QblistIdQbo { get; set; }
        public byte[] SmallMainPicture { get; set; }
    }
}
