using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The EmployeePaySchedules table's row, with the columns the data layer reads and writes.
    public class EmployeePaySchedules
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int? EmployeeId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string DoubleTimePaySchedule { get; set; }
        public string OvertimePaySchedule { get; set; }
        public string RegularPaySchedule { get; set; }
        public int? TravelPaySchedule { get; set; }
    }
}
