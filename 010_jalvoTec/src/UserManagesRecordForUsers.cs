using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the UserManagesRecordForUsers table's row, with the columns the data layer reads and writes.
    public class UserManagesRecordForUsers
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int ManagedByUserId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int Userid { get; set; }
    }
}
