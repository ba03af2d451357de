/*
 * Defines a follow-up item: its original date, subject, type, priority and creator, plus lists of
 * per-user recipients and tasks. InverseProperty("FollowUp") ties each list to the FollowUp
 * navigation on FollowUpRecipients and FollowUpTasks, so each pair is read as one relationship
 * rather than two.
 */
namespace jalvoTec
{
    using System;
    using System.Collections.Generic;

    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    #region FollowUps
    public class FollowUps
    {
        #region Navigation Properties

        [ForeignKey("UserId")]
        public Users User { get; set; }
            
        /// <summary>
        /// Recipients and Tasks have no initializer, so they stay null until loaded or assigned and
        /// callers must check before iterating or adding.
        /// </summary>
        [InverseProperty("FollowUp")]
        public List<FollowUpRecipients> Recipients { get; set; }

        [InverseProperty("FollowUp")]
        public List<FollowUpTasks> Tasks { get; set; }

        #endregion

        #region Properties

        [Key]
        public int FollowUpId { get; set; }

        public int JoinField { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime OriginalDate { get; set; }

        public short DeliverImmediately { get; set; }

        [StringLength(400)]
        public string Regarding { get; set; }

        [Required]
        [StringLength(85)]
        public string FollowUpType { get; set; }

        public int Type { get; set; }

        /// <summary>
        /// CreatedBy here is a string of at most 24 characters, unlike the int CreatedBy on
        /// FollowUpTasks; the User link goes through the nullable UserId instead.
        /// </summary>
        [StringLength(24)]
        public string CreatedBy { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        [StringLength(12)]
        public string Priority { get; set; }

        public Nullable<int> PriorityOrder { get; set; }

        public Nullable<int> UserId { get; set; }

        public Nullable<int> SalesLeadId { get; set; }

        #endregion
    }
    #endregion
}
