/*
 * Stores one sales lead: its contact, lead number, salesperson, source and interest, its deletion,
 * pending and approval states, and the next event, follow-up and touch scheduled for it. The
 * Contact, CreatedBy, OnHoldBy, MarketingCampaign and Project navigations resolve through
 * ContactId, UserId, PendingUserId, MarketingCampaignId and ProjectId via [ForeignKey]. ProjectId
 * is nullable, so a lead can exist without a project.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{

    public class SalesLeads
    {
        public int SalesLeadId { get; set; }
        public int ContactId { get; set; }
        public string LeadNumber { get; set; } = null!;
        public DateTime CreateDate { get; set; }
        public int? ProjectId { get; set; }
        public string Salesperson { get; set; } = null!;
        public string? Type { get; set; }
        public string? ReferredBy { get; set; }
        public int UserId { get; set; }
        public string? Interest { get; set; }
        /// <summary>
        /// Deleted is a plain short flag, and its user, date and reason columns are set
        /// independently of it.
        /// </summary>
        public short Deleted { get; set; }
        public string? DeletedBy { get; set; }
        public DateTime? DeleteDate { get; set; }
        public string? DeletedReason { get; set; }
        public DateTime? LastActivityDate { get; set; }
        public DateTime? LeadLetterDate { get; set; }
        public DateTime? LeadEmailDate { get; set; }
        public int? MarketingCampaignId { get; set; }
        public string? Priority { get; set; }
        public DateTime? NextEventDate { get; set; }
        public string? NextEventType { get; set; }
        public string? NextEventregarding { get; set; }
        public DateTime? NextFollowUpDate { get; set; }
        public string? NextFollowUpType { get; set; }
        public string? NextFollowUpRegarding { get; set; }
        public DateTime? LastNoteAdded { get; set; }
        public DateTime? LastLetterMerged { get; set; }
        public string? LastLetterName { get; set; }
        public string? Status { get; set; }
        public decimal? ApproxValue { get; set; }
        public string? Probability { get; set; }
        public DateTime? DecisionDate { get; set; }
        public short? ReturnedToCompany { get; set; }
        public string? SalespersonReturned { get; set; }
        /// <summary>
        /// IsPending is non-nullable, while its user, date, reason and reactivation columns are all
        /// nullable.
        /// </summary>
        public short IsPending { get; set; }
        public int? PendingUserId { get; set; }
        public DateTime? PendingDate { get; set; }
        public string? PendingReason { get; set; }
        public DateTime? PendingReactivationDate { get; set; }
        public short? Approved { get; set; }
        public int? CarrierId { get; set; }
        public string? NextTouchType { get; set; }
        public DateTime? NextTouchDate { get; set; }
        public int? NapkinLeadId { get; set; }

        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; } = null!;
        [ForeignKey("ContactId")]
        public Contacts Contact { get; set; } = null!;
        [ForeignKey("MarketingCampaignId")]
        public MarketingCampaigns? MarketingCampaign { get; set; }
        /// <summary>
        /// PendingUserId and ProjectId are nullable, but OnHoldBy and Project are declared
        /// non-nullable with null!. They are null whenever their id is null, so check them before
        /// use.
        /// </summary>
        [ForeignKey("PendingUserId")]
        public Users OnHoldBy { get; set; } = null!;
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; } = null!;

    }
}
