/*
 * A join row linking a part to an inventory warehouse. Part and Warehouse are navigations keyed by
 * PartID and InvWarehouseID, and a null PartID leaves the row with no part.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.Models.Extensions
{
    public class InventoryPartsWarehouseJoin
    {
        [ForeignKey("PartID")]
        public Parts Part { get; set; }
        [ForeignKey("InvWarehouseID")]
        public InventoryWarehouse Warehouse { get; set; }

        public int InventoryWarehouseJoinID { get; set; }
        public int InvWarehouseID { get; set; }
        public string PartNumber { get; set; }
        public int? PartID { get; set; }
    }
}
