using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects.HR
{
    // Written from its callers: an employee's picture.
    public class EMEmployeePicture
    {
        // Values the data layer's callers use, written from those callers.
        public int ID { get; set; }
        public byte[] Picture { get; set; }
        public short? Printed { get; set; }
    }
}
