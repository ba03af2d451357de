using System;
using System.Collections.Generic;

namespace jalvoTec.OFDA
{
    // A customer order tab's line.
    public class CustomerOrderLineTab
    {
    }
}
