/*
 * Join entity pairing a ProjectMilestoneJoin row with a DropDownListItems row; the ForeignKey
 * attributes tie each id property to its navigation property.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class ActionItemCompletionTasks
    {
        [Key]
        public int AICompTaskId { get; set; }
        public int ProjectMilestoneJoinId { get; set; }
        public int DropDownListItemId { get; set; }
        [ForeignKey("ProjectMilestoneJoinId")]
        public ProjectMilestoneJoin ActionItemJoin { get; set; }
        [ForeignKey("DropDownListItemId")]
        public DropDownListItems CompTask { get; set; }
        
    }
}
