/*
 * Models a sales lead and maps a stored sales lead record onto it. The constructor gives the
 * follow-up, note and event lists empty values. The conversion copies scalar fields and converts
 * the creator, marketing campaign and contact only when the record has them, so those stay null
 * otherwise.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMLead : EMObject
    {

        public string contactInfo { get; set; }
        public string Type { get; set; }
        public string Status { get; set; }
        public string ReferredBy { get; set; }
        public string ReferenceNumber { get; set; }
        public string LeadNumber { get; set; }
        public bool IsPending { get; set; }
        public string NextFollowUpType { get; set; }
        public int? ProjectID { get; set; }
        public DateTime CreateDate { get; set; }
        public EMUser CreatedBy { get; set; }
        public string InterestedIn { get; set; }
        public string SalespersonName { get; set; }
        public DateTime? LastActivityDate { get; set; }
        public DateTime? NextFollowUpDate { get; set; }
        public DateTime? PendingDate { get; set; }
        public string PendingReason { get; set; }
        public decimal ApproxValue { get; set; }
        public string Probability { get; set; }
        public DateTime? DecisionDate { get; set; }
        public DateTime? NextTouchDate { get; set; }
        public string Priority { get; set; }
        public string NextTouchType { get; set; }
        public string NextFollowUpRegarding { get; set; }
        public int? PendingUserID { get; set; }
        public DateTime? PendingReactivationDate { get; set; }
        public int? NapkinLeadID { get; set; }

        public EMSalesperson Salesperson { get; set; }
        public EMMarketingCampaign MarketingCampaign { get; set; }
        public EMContact Contact { get; set; }
        public EMProject AssignedProject { get; set; }
        public EMUser OnHoldBy { get; set; }

        public List<EMTask> FollowUps { get; set; }
        public List<EMNote> Notes { get; set; }
        public List<EMEvent> Events { get; set; }

        /// <summary>
        /// Collections start empty so callers can add to them, and ConvertBaseProperties leaves
        /// them empty.
        /// </summary>
        public EMLead()
        {
            this.FollowUps = new List<EMTask>();
            this.Notes = new List<EMNote>();
            this.Events = new List<EMEvent>();
        }
        /// <summary>
        /// Throws on a null input rather than returning null. Fields the record does not supply
        /// keep their defaults, such as LeadNumber, IsPending, the follow-up fields and
        /// AssignedProject.
        /// </summary>
        public static EMLead ConvertBaseProperties(SalesLeads input)
        {
            if (input == null) { throw new Exception("EMLead: ConvertBaseProperties - Value to convert is null."); }
            EMLead converted = new EMLead();

            converted.ID = input.SalesLeadId;
            // Always blanked here, since nothing in this conversion fills it.
            converted.contactInfo = "";
            converted.Type = input.Type;
            converted.Status = input.Status;
            converted.ReferredBy = input.ReferredBy;
            // The source's lead number goes into ReferenceNumber, not LeadNumber.
            converted.ReferenceNumber = input.LeadNumber;
            converted.CreateDate = input.CreateDate;
            converted.InterestedIn = input.Interest;
            // A missing value becomes 0, since ApproxValue is not nullable.
            converted.ApproxValue = input.ApproxValue ?? 0.00M;
            converted.Probability = input.Probability;
            converted.DecisionDate = input.DecisionDate;
            converted.Priority = input.Priority;
            converted.NextTouchDate = input.NextTouchDate;
            converted.NextTouchType = input.NextTouchType;
            converted.PendingReactivationDate = input.PendingReactivationDate;
            converted.PendingUserID = input.PendingUserId;

            // Each child is converted only when the record has it, though EMUser's converter would
            // return null on null anyway.
            if (input.CreatedBy != null) { converted.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy); }
            if (input.MarketingCampaign != null) { converted.MarketingCampaign = EMMarketingCampaign.ConvertBaseProperties(input.MarketingCampaign); }
            // Only the name is known from the record, so the salesperson object carries just Name.
            // An empty or null name leaves Salesperson null.
            if(!string.IsNullOrEmpty(input.Salesperson)) { converted.Salesperson = new EMSalesperson() { Name = input.Salesperson }; }
            if(input.Contact != null) { converted.Contact = EMContact.ConvertBaseProperties(input.Contact); }

            return converted;
        }
    }
}
