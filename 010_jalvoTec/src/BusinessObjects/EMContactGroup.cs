/*
 * Plain data holder for a contact group's user ID, creation date, name and sync flag, with no
 * logic.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMContactGroup : EMObject
    {
        public int UserID { get; set; }
        public DateTime Createdate { get; set; }
        public string GroupName { get; set; }
        public bool SyncWithMarketing { get; set; }
    }
}
