using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the EmployeePaySchedules table's row, with the columns the data layer reads and writes.
    public class EmployeePaySchedules
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int? EmployeeId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string DoubleTimePaySchedule { get; set; }
        public string OvertimePaySchedule { get; set; }
        public string RegularPaySchedule { get; set; }
        public int? TravelPaySchedule { get; set; }
    }
}
