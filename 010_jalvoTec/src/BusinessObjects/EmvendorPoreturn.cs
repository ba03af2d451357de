using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // A purchase order return row.
    public class EmvendorPoreturn
    {
    }
}
