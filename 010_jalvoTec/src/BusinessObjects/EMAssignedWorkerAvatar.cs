using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // A worker assigned to an installation, with the picture shown for them.
    public class EMAssignedWorkerAvatar
    {
        // Values the data layer's callers use.
        public string FullName { get; set; }
        public string ProfilePicUrl { get; set; }
        public int RowId { get; set; }
        public int ScheduleId { get; set; }
    }
}
