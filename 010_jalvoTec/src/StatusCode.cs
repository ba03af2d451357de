using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row Projects.StatusCode links to, with the columns the data layer reads.
    public class StatusCode
    {
        [Key]
        public int StatusCodeId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string StatusCodeName { get; set; }
    }
}
