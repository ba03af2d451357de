/*
 * Holds quantity counts for a part in a warehouse by state, from available through removed,
 * together with minimum and maximum levels. PartId is the foreign key for the Part link,
 * WarehouseId for the Warehouse link, and Items gathers the InventoryItems whose Total navigation
 * points at this row.
 */
namespace jalvoTec
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    #region InventoryItemsTotal

    public class InventoryItemsTotal
    {
        #region Navigation Properties

        [ForeignKey("PartId")]
        public Parts Part { get; set; }

        [InverseProperty("Total")]
        public List<InventoryItems> Items { get; set; }

        [ForeignKey("WarehouseId")]
        public InventoryWarehouse Warehouse { get; set; }

        #endregion

        #region Properties

        public int InventoryItemsTotalId { get; set; }

        public int PartId { get; set; }

        public int WarehouseId { get; set; }

        /// <summary>
        /// These counts are plain ints stored on the row; nothing in this class computes them from
        /// Items, so they keep whatever values were last saved.
        /// </summary>
        public int AvailableQty { get; set; }

        public int ReservedQty { get; set; }

        public int AllocatedQty { get; set; }

        public int IssuedQty { get; set; }

        public int RemovedQty { get; set; }

        public int MinQty { get; set; }

        public int MaxQty { get; set; }

        #endregion
    }
    #endregion
}
