using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: a part tax column with its review caption.
    public class PartTaxType
    {
    }
}
