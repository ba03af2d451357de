using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects.HR
{
    // Written from its callers: an employee's picture.
    public class EMEmployeePicture
    {
    }
}
