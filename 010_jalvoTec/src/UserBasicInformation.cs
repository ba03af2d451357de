using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The UserBasicInformation table's row, with the columns the data layer reads and writes.
    public class UserBasicInformation
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int UserId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string FirstAndLast { get; set; }
    }
}
