/*
 * Groups the inventory items found for one master part in one warehouse and vendor. It derives an
 * available count from those items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMInventorySearchItem
    {
        public EMMasterPart MasterPart { get; set; }
        public EMInventoryWarehouse Warehouse { get; set; }
        public int VendorID { get; set; }
        public List<EMInventoryItem> InventoryItems { get; set; }
        public int Available
        {
            get
            {
                // Counted anew on every read, so it follows changes to the list: five items with
                // two flagged Available give 2.
                return InventoryItems.Where(i => i.Available).Count();
            }
        }

        public EMInventorySearchItem()
        {
            InventoryItems = new List<EMInventoryItem>();
        }
    }
}
