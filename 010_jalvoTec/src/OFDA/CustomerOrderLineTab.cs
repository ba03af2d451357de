using System;
using System.Collections.Generic;

namespace jalvoTec.OFDA
{
    // Written from its callers: a customer order tab's line.
    public class CustomerOrderLineTab
    {
    }
}
