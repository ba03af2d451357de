using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    public class PurchaseOrderStatus
    {
        // Values the data layer's callers use.
        public int ID { get; set; }
        public string Name { get; set; }

        // The states of an inventory purchase order (InventoryPo.PostatusId).
        public enum Statuses
        {
            Open = 0,
            Cancelled = 1,
            PartiallyCancelled = 2,
        }
    }
}
