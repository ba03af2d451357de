using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The QBOvertimePayItems table's row, with the columns the data layer reads and writes.
    public class QBOvertimePayItems
    {
        // Columns, links and values the data layer's callers use.
        public string DefaultOvertimePaySchedule { get; set; }
        [Key]
        public int QBOvertimePayItemId { get; set; }
    }
}
