/*
 * Plain data class for a thread entry on an incident, with one text body, separate internal
 * comments and several fields typed as short rather than bool.
 */
using System;

namespace jalvoTec
{
    public class HelpDeskThreads
    {
        public int HdthreadId { get; set; }
        public int HelpDeskIncidentId { get; set; }
        public int ParentId { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string ThreadType { get; set; }
        public short FinalResolution { get; set; }
        public string ThreadText { get; set; }
        public string InternalComments { get; set; }
        public short CustomerViewable { get; set; }


    }
}
