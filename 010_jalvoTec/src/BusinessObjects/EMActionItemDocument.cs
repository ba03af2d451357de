/*
 * Links an action item to a document by their IDs, and records the creating user's ID and creation
 * date alongside the loaded related objects.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMActionItemDocument : EMObject
    {
        public int ActionItemID { get; set; }
        public int DocumentID { get; set; }
        public string JoinTable { get; set; }
        public string JoinColumn { get; set; }
        public int UserID { get; set; }
        public DateTime CreateDate { get; set; }

        public EMUser CreatedBy { get; set; }
        public EMDocument Document { get; set; }
        public EMActionItem ActionItem { get; set; }
    }
}
