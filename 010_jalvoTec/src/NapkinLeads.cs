/*
 * Maps a lead record with contact details, sales tracking, deletion, hold and conversion fields.
 * Two links point at Users: CreatedBy through UserId and OnHoldBy through PendingUserId, which is
 * why each navigation names its key column. Contact and MarketingCampaign are optional because
 * their key columns are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class NapkinLeads
    {
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }
        [ForeignKey("ContactId")]
        public Contacts Contact { get; set; }
        [ForeignKey("PendingUserId")]
        public Users OnHoldBy { get; set; }
        [ForeignKey("MarketingCampaignId")]
        public MarketingCampaigns MarketingCampaign { get; set; }

        [Key]
        public int NapkinLeadId { get; set; }
        [Required]
        [StringLength(100)]
        public string Name { get; set; }
        [StringLength(100)]
        public string Company { get; set; }
        /// <summary>
        /// No StringLength, so unlike its neighbours this text has no declared limit; Interest
        /// below is the same.
        /// </summary>
        public string AdditionalInformation { get; set; }
        [StringLength(100)]
        public string Email { get; set; }
        [StringLength(100)]
        public string PhoneNumber { get; set; }
        public int? ContactId { get; set; }
        [StringLength(24)]
        public string LeadNumber { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        [StringLength(125)]
        public string Salesperson { get; set; }
        [StringLength(125)]
        public string Type { get; set; }
        [StringLength(125)]
        public string ReferredBy { get; set; }
        public int UserId { get; set; }
        public string Interest { get; set; }
        /// <summary>
        /// A non-null flag; DeletedBy, DeleteDate and DeletedReason may all stay null, and
        /// DeletedBy is a name string of up to 45 characters rather than a Users link.
        /// </summary>
        public bool Deleted { get; set; }
        [StringLength(45)]
        public string DeletedBy { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DeleteDate { get; set; }
        [StringLength(255)]
        public string DeletedReason { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastActivityDate { get; set; }
        public int? MarketingCampaignId { get; set; }
        [StringLength(85)]
        public string Priority { get; set; }
        [StringLength(85)]
        public string Status { get; set; }
        /// <summary>
        /// The SQL Server money type keeps four decimal places.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? ApproxValue { get; set; }
        [StringLength(85)]
        public string Probability { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DecisionDate { get; set; }
        /// <summary>
        /// A non-null flag beside the nullable PendingUserId, PendingDate, PendingReason and
        /// PendingReactivationDate.
        /// </summary>
        public bool IsPending { get; set; }
        public int? PendingUserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? PendingDate { get; set; }
        [Column(TypeName = "text")]
        public string PendingReason { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? PendingReactivationDate { get; set; }
        [StringLength(85)]
        public string NextTouchType { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? NextTouchDate { get; set; }
        public int? ConvertedLeadId { get; set; }
        /// <summary>
        /// Unlike the other dates here it has no datetime column type, so the provider's default
        /// date type applies.
        /// </summary>
        public DateTime? ConvertedDate { get; set; }
        public bool ConvertedToLead { get; set; }
    }
}
