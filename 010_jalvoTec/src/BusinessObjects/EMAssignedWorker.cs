using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMAssignedWorker
    {
        // Values the data layer's callers use.
        public int InstallerId { get; set; }
        public int RowId { get; set; }
        public int ScheduleId { get; set; }
        public string Status { get; set; }
    }
}
