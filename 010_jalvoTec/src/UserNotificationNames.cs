using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The UserNotificationNames table's row, with the columns the data layer reads and writes.
    public class UserNotificationNames
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int UserId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ActionItem { get; set; }
        public int EnotesAi { get; set; }
    }
}
