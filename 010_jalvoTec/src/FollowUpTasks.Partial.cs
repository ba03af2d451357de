/*
 * Represents one task under a follow-up, ordered by SortOrder, with links to the creating,
 * assigned and completing users. Each user link names a different id property, so the same Users
 * type is joined three separate ways.
 */
namespace jalvoTec
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    #region FollowUpTasks
    public class FollowUpTasks
    {
        #region Navigation Properties

        /// <summary>
        /// CreatedBy is a non-nullable int, while AssignedUserId and CompletedByUserId are
        /// nullable, so a task can exist with no assigned or completing user.
        /// </summary>
        [ForeignKey("CreatedBy")]
        public Users CreatedByUser { get; set; }

        [ForeignKey("FollowUpId")]
        public FollowUps FollowUp { get; set; }

        [ForeignKey("AssignedUserId")]
        public Users AssignedTo { get; set; }

        [ForeignKey("CompletedByUserId")]
        public Users CompletedBy { get; set; }

        #endregion

        #region Properties

        [Key]
        public int FollowUpTaskId { get; set; }

        public int FollowUpId { get; set; }

        [StringLength(750)]
        public string TaskDescription { get; set; }

        public bool Complete { get; set; }

        public int SortOrder { get; set; }

        /// <summary>
        /// datetime2(0) keeps whole seconds only, so the fractional seconds of a DateTime are not
        /// kept once saved.
        /// </summary>
        [Column(TypeName = "datetime2(0)")]
        public DateTime CreatedDate { get; set; }

        [Column(TypeName = "datetime2(0)")]
        public Nullable<DateTime> CompletedDate { get; set; }

        public Nullable<int> AssignedUserId { get; set; }

        public Nullable<int> CompletedByUserId { get; set; }

        public int CreatedBy { get; set; }

        #endregion
    }
    #endregion
}
