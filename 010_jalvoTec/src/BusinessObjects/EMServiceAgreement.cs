/*
 * Holds service agreement data, but conversions with the ServiceAgreements entity move only a few
 * fields. The constructor copies only the ID, and the two ConvertBaseProperties methods copy the
 * ID, status and agreement type in each direction. Dates, billing details, division and the
 * related company, user and division objects stay at their defaults after conversion.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMServiceAgreement
    {
        public int ID { get; set; }
        public string? ServiceAgreementStatus { get; set; }
        public string? AgreementType { get; set; }
        public DateTime FirstProposalDate { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public DateTime? LastProposedDate { get; set; }
        public DateTime? AgreementStart { get; set; }
        public DateTime? NextBillingDate { get; set; }
        public string? BillingIncrement { get; set; }
        public short? AgreementLength { get; set; }
        public int CorporateDivisionID { get; set; }
        public string? QBListID { get; set; }
        public string? QBListIDQBO { get; set; }
        public string? AttentionTo { get; set; }
        public DateTime CreateDate { get; set; }
        public EMUser? CreatedBy { get; set; }
        public EMCompany? EndUserCompany { get; set; }
        public EMCorporateDivision? CorporateDivision { get; set; }
        public EMCompany? BillToCompany { get; set; }

        public EMServiceAgreement() { }

        /// <summary>
        /// Copies only the ID, and every other property keeps its default; for example,
        /// FirstProposalDate and CreateDate stay at DateTime.MinValue.
        /// </summary>
        public EMServiceAgreement(ServiceAgreements dbServiceAgreements)
        {
            ID = dbServiceAgreements.ServiceAgreementId;
        }

        public static EMServiceAgreement ConvertBaseProperties(ServiceAgreements input)
        {
            return new EMServiceAgreement
            {
                ID = input.ServiceAgreementId,
                ServiceAgreementStatus = input.ServiceAgreementStatus,
                AgreementType = input.AgreementType
            };
        }

        /// <summary>
        /// Produces an entity with only the ID, status and type set, so the other entity columns
        /// keep whatever defaults the entity type gives them.
        /// </summary>
        public static ServiceAgreements ConvertBaseProperties(EMServiceAgreement input)
        {
            return new ServiceAgreements
            {
                ServiceAgreementId = input.ID,
                ServiceAgreementStatus = input.ServiceAgreementStatus,
                AgreementType = input.AgreementType
            };
        }
    }
}
