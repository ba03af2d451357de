using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: a worker assigned to an installation, with the picture shown for them.
    public class EMAssignedWorkerAvatar
    {
    }
}
