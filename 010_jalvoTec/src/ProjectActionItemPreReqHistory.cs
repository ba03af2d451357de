/*
 * Records one prerequisite entry against a project milestone, with the user and time it was added.
 * PreRequisite is required and capped at 85 characters, and CreateDate maps to a datetime column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // ProjectActionItemPreReqHistory
    public class ProjectActionItemPreReqHistory 
    {
        [Key]
        public int ActionItemPreReqId { get; set; } // ActionItemPreReqId 
        public int ProjectMilestoneId { get; set; } // ProjectMilestoneId
        [Required]
        [StringLength(85)]
        public string PreRequisite { get; set; } // PreRequisite(length: 85)
        public int UserId { get; set; } // UserId
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; } // CreateDate
    }

}
