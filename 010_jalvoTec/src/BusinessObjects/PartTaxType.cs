using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // A part tax column with its review caption.
    public class PartTaxType
    {
    }
}
