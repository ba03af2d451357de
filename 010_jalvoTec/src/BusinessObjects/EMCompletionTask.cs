/*
 * Holds one task entry for a project milestone ID and its action item. Completion state is kept
 * here too; the completing user ID and completion date are nullable, so incomplete tasks can leave
 * them empty.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMCompletionTask : EMObject
    {
        public int ActionItemTaskCompleteId { get; set; }
        public int ProjectMilestoneId { get; set; }
        public DateTime CreateDate { get; set; }
        public string Task { get; set; }
        public bool Complete { get; set; }
        public int? UserId { get; set; }
        public DateTime? CompleteDate { get; set; }

        public EMUser CompletedBy { get; set; }
        public EMActionItem ActionItem { get; set; }
    }
}
