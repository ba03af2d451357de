using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMMember
    {
        // Values the data layer's callers use.
        public int CorporateDivisionId { get; set; }
        public string FirstName { get; set; }
        public int ID { get; set; }
        public string LastName { get; set; }
        public bool ManagerAuth { get; set; }
    }
}
