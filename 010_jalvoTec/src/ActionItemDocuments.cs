/*
 * Entity recording a document attached to a project milestone, with the creating user and time;
 * JoinTable and JoinColumn are required text of at most 40 characters.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class ActionItemDocuments
    {
        [Key]
        public int ActionItemDocumentId { get; set; }
        public int ProjectMilestoneId { get; set; }
        public int DocumentId { get; set; }
        [Required]
        [StringLength(40)]
        public string JoinTable { get; set; }
        [Required]
        [StringLength(40)]
        public string JoinColumn { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Mapped to SQL datetime rather than datetime2, so range and precision follow that type.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }

        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }

        [ForeignKey("ProjectMilestoneId")]
        public ProjectMilestones ActionItem { get; set; }

        // Columns, links and values the data layer's callers use.
        public CustomReports Document { get; set; }
    }
}
