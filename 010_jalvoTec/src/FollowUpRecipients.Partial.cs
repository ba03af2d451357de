/*
 * Tracks one user's copy of a follow-up: when it is due, whether and when it was completed,
 * replied to, acknowledged and viewed, plus free-text results. Both navigation properties are
 * virtual and resolve through FollowUpId and UserId, and FollowUps.Recipients is the other side of
 * FollowUp through InverseProperty.
 */
namespace jalvoTec
{
    using System;
    using System.ComponentModel.DataAnnotations; 
    using System.ComponentModel.DataAnnotations.Schema;

    #region FollowUpRecipients
    public class FollowUpRecipients
    {
        #region Navigation properties

        [ForeignKey("FollowUpId")]
        public virtual FollowUps FollowUp { get; set; }

        [ForeignKey("UserId")]
        public virtual Users AssignedUser { get; set; }

        #endregion

        #region Properties

        [Key]
        public int FollowUpRecipentId { get; set; }

        public int FollowUpId { get; set; }

        public int UserId { get; set; }

        [Column(TypeName = "datetime")]
        public Nullable<DateTime> FollowUpDate { get; set; }

        /// <summary>
        /// Completed is a non-nullable short, while Reply, ReplyAcknowledged and Viewed are
        /// nullable shorts, so those three can hold null as well as a number and need a HasValue
        /// check before use.
        /// </summary>
        public short Completed { get; set; }

        [Column(TypeName = "datetime")]
        public Nullable<DateTime> CompletedDate { get; set; }

        public Nullable<short> Reply { get; set; }

        public Nullable<short> ReplyAcknowledged { get; set; }

        [Column(TypeName = "datetime")]
        public Nullable<DateTime> ReplyAckDate { get; set; }

        [Column(TypeName = "text")]
        public string Results { get; set; }

        public Nullable<int> oldAlertNumber { get; set; }

        public Nullable<short> Viewed { get; set; }

        [Column(TypeName = "datetime")]
        public Nullable<DateTime> ViewedDate { get; set; }

        #endregion
    }
    #endregion
}
