/*
 * Names a per-pool pay schedule with a decimal PerPool rate, plus the creating user and the
 * creation time.
 */
using System;

namespace jalvoTec.Models
{
    public class PerPoolPaySchedule
    {
        public int PerPoolScheduleId { get; set; }

        public Decimal PerPool { get; set; }

        public string ScheduleName { get; set; }
        public int UserId { get; set; }

        public DateTime CreateDate { get; set; }
    }
}
