using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMPartFeature
    {
        // Values the data layer's callers use.
        public Parts Part { get; set; }
    }
}
