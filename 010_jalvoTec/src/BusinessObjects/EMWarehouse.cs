using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class EMWarehouse
    {
        // Values the data layer's callers use.
        public string Code { get; set; }
        public string DefaultShipMethod { get; set; }
        public int ID { get; set; }
        public string Name { get; set; }
        public string StandardCarrier { get; set; }
    }
}
