/*
 * Holds one OfdadealerContacts record. Unlike the other Ofda classes, its UserId, VendorId and
 * CreateDate are non-nullable and default to 0 and DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class OfdadealerContacts
    {

        public int OfdadealerContactId { get; set; }
        public String ContactName { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public int VendorId { get; set; }

    }
}
