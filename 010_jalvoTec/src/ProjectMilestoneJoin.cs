using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    /// <summary>
    /// Joins a project type list item to a milestone list item.
    /// </summary>
    public class ProjectMilestoneJoin
    {
        [ForeignKey("DropDownListItemId")]
        public DropDownListItems ProjectType { get; set; }
        /// <summary>
        /// The Milestone string holds the action item's name, not the key of DropDownListItems, so
        /// this link is left out of the model (FurnitureTestContext.ConfigureKeysAndLinks).
        /// </summary>
        [ForeignKey("Milestone")]
        public DropDownListItems ActionItem { get; set; }
        [Key]
        public int ProjectMilestoneJoinId { get; set; }
        public int DropDownListItemId { get; set; }
        public string Milestone { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProjectTypeId { get; set; }
    }
}
