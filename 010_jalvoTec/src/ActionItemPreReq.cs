/*
 * Join entity tying a ProjectMilestoneJoin row to a DropDownListItems row, plus two text members,
 * Milestone and Pktype, that have no StringLength attribute.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class ActionItemPreReq
    {
        [Key]
        public int AIPreReqId { get; set; }
        public int ProjectMilestoneJoinId { get; set; }
        public int DropDownListItemId { get; set; }
        [ForeignKey("DropDownListItemId")]
        public DropDownListItems PreReq { get; set; }
        [ForeignKey("ProjectMilestoneJoinId")]
        public ProjectMilestoneJoin ActionItemJoin { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Milestone { get; set; }
        public string Pktype { get; set; }
    }
}
