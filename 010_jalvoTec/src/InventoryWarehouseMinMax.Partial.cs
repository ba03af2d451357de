/*
 * Records minimum and maximum stock levels of one part in one warehouse with the last order date,
 * plus EMInvMinMaxInfo and InvWarehouse references.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Windows.Forms;

namespace jalvoTec
{
    public class InventoryWarehouseMinMax
    {
        public int InventoryMinMaxID { get; set; }

        public int InvWarehouseID { get; set; }

        public int PartID { get; set; }

        /// <summary>
        /// Minimum and Maximum are decimals, unlike the int MinQty and MaxQty in
        /// InventoryItemsTotal, so fractional levels are allowed.
        /// </summary>
        public decimal Minimum { get; set; }

        public decimal Maximum { get; set; }

        public Nullable<DateTime> LastOrderDate { get; set; }
        // Columns, links and values the data layer's callers use.
        public EMInvMinMaxInfo InvStockLevel { get; set; }
        public InvWarehouse InvWarehouse { get; set; }
    }
}
