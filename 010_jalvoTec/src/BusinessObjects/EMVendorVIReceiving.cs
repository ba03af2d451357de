using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: a vendor invoice line as received.
    public class EMVendorVIReceiving
    {
    }
}
