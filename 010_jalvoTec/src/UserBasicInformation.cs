using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the UserBasicInformation table's row, with the columns the data layer reads and writes.
    public class UserBasicInformation
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int UserId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string FirstAndLast { get; set; }
    }
}
