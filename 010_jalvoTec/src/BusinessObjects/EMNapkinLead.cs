/*
 * Holds a lightweight lead record with contact details, ownership, status, pending state and
 * conversion tracking, plus related user, contact and campaign objects. It has no logic, so
 * nothing keeps the related objects in step with their ID fields, or the flags in step with their
 * dates.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMNapkinLead : EMObject
    {
        public string Name { get; set; }
        public string Company { get; set; }
        public string AdditionalInformation { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// ContactID and the Contact object are set independently, and either can be present
        /// without the other.
        /// </summary>
        public int? ContactID { get; set; }
        public string LeadNumber { get; set; }
        public DateTime CreateDate { get; set; }
        public string Salesperson { get; set; }
        public string Type { get; set; }
        public string ReferredBy { get; set; }
        public int UserID { get; set; }
        public string Interest { get; set; }
        public bool Deleted { get; set; }
        public string DeletedBy { get; set; }
        public System.DateTime? DeleteDate { get; set; }
        public string DeletedReason { get; set; }
        public DateTime? LastActivityDate { get; set; }
        public int? MarketingCampaignId { get; set; }
        public string Priority { get; set; }
        public string Status { get; set; }
        public decimal? ApproxValue { get; set; }
        public string Probability { get; set; }
        public DateTime? DecisionDate { get; set; }
        /// <summary>
        /// IsPending is a plain flag. Nothing here sets or clears PendingUserID, PendingDate,
        /// PendingReason or PendingReactivationDate along with it.
        /// </summary>
        public bool IsPending { get; set; }
        public int? PendingUserID { get; set; }
        public DateTime? PendingDate { get; set; }
        public string PendingReason { get; set; }
        public DateTime? PendingReactivationDate { get; set; }
        public string NextTouchType { get; set; }
        public DateTime? NextTouchDate { get; set; }
        /// <summary>
        /// ConvertedLeadID and ConvertedDate stay null unless a caller sets them, whatever
        /// ConvertedToLead holds.
        /// </summary>
        public bool ConvertedToLead { get; set; }
        public int? ConvertedLeadID { get; set; }
        public DateTime? ConvertedDate { get; set; }

        public EMUser CreatedBy { get; set; }
        public EMUser OnHoldBy { get; set; }
        public EMContact Contact { get; set; }
        public EMMarketingCampaign MarketingCampaign { get; set; }

    }
}
