using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    // A vendor company with its first contact.
    public class EMVendor : EMCompany
    {
        // Values the data layer's callers use.
        public EMContact Contact1 { get; set; }
    }
}
