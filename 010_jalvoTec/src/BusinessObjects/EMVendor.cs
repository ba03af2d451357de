using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: the values the data layer fills in and reads back.
    // A vendor company with its first contact.
    public class EMVendor : EMCompany
    {
        // Values the data layer's callers use, written from those callers.
        public EMContact Contact1 { get; set; }
    }
}
