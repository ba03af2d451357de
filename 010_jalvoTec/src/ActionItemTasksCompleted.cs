/*
 * Entity recording one named task for a project milestone, its completion flag, and who completed
 * it and when; UserId and CompleteDate are nullable, so both can stay empty before completion.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class ActionItemTasksCompleted
    {
        [Key]
        public int ActionItemTaskCompleteId { get; set; }
        public int ProjectMilestoneId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        [Required]
        [StringLength(85)]
        public string CompTask { get; set; }
        /// <summary>
        /// Stored as a short, not a bool.
        /// </summary>
        public short Complete { get; set; }
        public int? UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? CompleteDate { get; set; }
        [ForeignKey("UserId")]
        public Users CompletedBy { get; set; }
        [ForeignKey("ProjectMilestoneId")]
        public ProjectMilestones ActionItem { get; set; }
    }
}
