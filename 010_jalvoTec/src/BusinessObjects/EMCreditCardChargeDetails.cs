using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: a credit card charge's detail line.
    public class EMCreditCardChargeDetails
    {
    }
}
