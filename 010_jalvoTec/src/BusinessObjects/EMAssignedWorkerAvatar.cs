using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: a worker assigned to an installation, with the picture shown for them.
    public class EMAssignedWorkerAvatar
    {
        // Values the data layer's callers use, written from those callers.
        public string FullName { get; set; }
        public string ProfilePicUrl { get; set; }
        public int RowId { get; set; }
        public int ScheduleId { get; set; }
    }
}
