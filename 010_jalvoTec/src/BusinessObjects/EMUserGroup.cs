/*
 * Describes a user group. Members starts as an empty list, and the count fields are set
 * independently of it.
 */
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMUserGroup : EMObject
    {
        public string Name { get; set; }
        public bool Web { get; set; }
        public bool SendAlertOnHold { get; set; }
        public bool SendAlertOnCancel { get; set; }
        public int MemberCount { get; set; }
        public int ActionItemCount { get; set; }

        public List<EMUser> Members { get; set; } = new List<EMUser>();
    }
}
