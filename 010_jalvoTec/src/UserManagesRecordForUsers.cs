using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The UserManagesRecordForUsers table's row, with the columns the data layer reads and writes.
    public class UserManagesRecordForUsers
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ManagedByUserId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int Userid { get; set; }
    }
}
