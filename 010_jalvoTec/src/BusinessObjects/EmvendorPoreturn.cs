using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: a purchase order return row.
    public class EmvendorPoreturn
    {
    }
}
