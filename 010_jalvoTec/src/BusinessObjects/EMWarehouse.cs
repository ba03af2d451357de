using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: the values the data layer fills in and reads back.
    public class EMWarehouse
    {
        // Values the data layer's callers use, written from those callers.
        public string Code { get; set; }
        public string DefaultShipMethod { get; set; }
        public int ID { get; set; }
        public string Name { get; set; }
        public string StandardCarrier { get; set; }
    }
}
