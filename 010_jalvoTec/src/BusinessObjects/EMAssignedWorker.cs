using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: the values the data layer fills in and reads back.
    public class EMAssignedWorker
    {
        // Values the data layer's callers use, written from those callers.
        public int InstallerId { get; set; }
        public int RowId { get; set; }
        public int ScheduleId { get; set; }
        public string Status { get; set; }
    }
}
