/*
 * Login session record: session type, user ID, a required start time and an optional end time.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMLoginSession : EMObject
    {
        public string? SessionType { get; set; }
        public int UserID { get; set; }
        public DateTime? SessionEnd { get; set; }
        public DateTime SessionStart { get; set; }
    }
}
