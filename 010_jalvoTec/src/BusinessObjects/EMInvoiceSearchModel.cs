using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: the filters of a vendor invoice search.
    public class EMInvoiceSearchModel
    {
    }
}
