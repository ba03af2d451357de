using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The TechnicianPerDay table's row, with the columns the data layer reads and writes.
    public class TechnicianPerDay
    {
        // Columns, links and values the data layer's callers use.
        public DateTime PayrollDate { get; set; }
        // Columns, links and values the data layer's callers use.
        public int Count { get; set; }
        public string Technicians { get; set; }
    }
}
