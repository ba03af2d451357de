using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The QboLogs table's row, with the columns the data layer reads and writes.
    public class QboLogs
    {
        // Columns, links and values the data layer's callers use.
        public int CorporateDivision { get; set; }
        public string DetailedError { get; set; }
        public string GenericError { get; set; }
        public string LastRequest { get; set; }
        public string LastResponse { get; set; }
        [Key]
        public int LogId { get; set; }
        public DateTime TimeStamp { get; set; }
        public Users User { get; set; }
        public int UserId { get; set; }
    }
}
