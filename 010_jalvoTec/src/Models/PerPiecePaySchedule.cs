/*
 * Names a per-piece pay schedule with a decimal PieceRate, plus the creating user and the creation
 * time.
 */
using System;

namespace jalvoTec.Models
{
    public class PerPiecePaySchedule
    {
        public int PerPiecePayScheduleId { get; set; }

        public Decimal PieceRate { get; set; }

        public string ScheduleName { get; set; }
        public int UserId { get; set; }

        public DateTime CreateDate { get; set; }
    }
}
