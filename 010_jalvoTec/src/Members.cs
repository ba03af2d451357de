using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The Members table's row, with the columns the data layer reads and writes.
    public class Members
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int MemberId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? CorporateDivisionId { get; set; }
        public string FullName { get; set; }
        public string MemberFirstName { get; set; }
        public string MemberLastName { get; set; }
        public bool MemberRepOff { get; set; }
    }
}
