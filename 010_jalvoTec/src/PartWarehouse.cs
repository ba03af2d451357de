using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // For adding catalogue parts to an order: a warehouse a part is kept in.
    public class PartWarehouse
    {
        [Key]
        public int PartWarehouseId { get; set; }
        public int PartId { get; set; }
        public int InvWarehouseId { get; set; }

        [ForeignKey("InvWarehouseId")]
        public InventoryWarehouse Warehouse { get; set; }
    }
}
