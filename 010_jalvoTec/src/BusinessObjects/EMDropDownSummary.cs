using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMDropDownSummary
    {
        // Values the data layer's callers use.
        public int ListID { get; set; }
        public int ListItemID { get; set; }
        public string ListItemText { get; set; }
        public string ListName { get; set; }
    }
}
