using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: the values the data layer fills in and reads back.
    public class EMLookupItem
    {
        // Values the data layer's callers use, written from those callers.
        public int AccountingID { get; set; }
        public bool Locked { get; set; }
        public int LookupItemID { get; set; }
        public string LookupValue { get; set; }
        public string QBListID { get; set; }
        public int Sequence { get; set; }
    }
}
