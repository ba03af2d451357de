/*
 * Holds the stock totals of one part in one warehouse, including available, reserved, allocated,
 * issued and removed quantities and the min and max levels. It adds reorder data on top.
 * RecalculateRecommendedOrder derives the suggested order quantity from those totals, OnOrder and
 * MarkedForOrder. ConvertBaseProperties fills only the core quantities and the warehouse from the
 * InventoryItemsTotal entity. Extended fields stay at their defaults until a caller sets them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMInventoryItemTotal : EMObject
    {
        public int PartId { get; set; }

        public int WarehouseId { get; set; }

        public int AvailableQty { get; set; }

        public int ReservedQty { get; set; }

        public int AllocatedQty { get; set; }

        public int IssuedQty { get; set; }

        public int RemovedQty { get; set; }

        public int MinQty { get; set; }

        public int MaxQty { get; set; }

        // Extended properties

        public EMMasterPart MasterPart { get; set; }

        public List<EMInventoryItem> Items { get; set; }

        public EMInventoryWarehouse Warehouse {  get; set; }

        public decimal AVGCost { get; set; }

        public decimal CostOfInventory { get; set; }

        public decimal OnOrder { get; set; }

        public int RecmmdOrder { get; set; }

        public int OrderStock { get; set; }

        public int CorporateDivisionID { get; set; }

        public string Manufacturer { get; set; }

        public string ProductLine { get; set; }

        public string ProductCategory { get; set; }

        public DateTime? LastOrderDate { get; set; }

        public decimal LastCostEach { get; set; }

        public int? CompanyID { get; set; }
        public decimal MarkedForOrder { get; set; }

        // Extended fields from inventory item
        public decimal? PurchaseConversion { get; set; }
        public decimal? PurchaseCost { get; set; }
        public string PurchaseUOM { get; set; }
        public int VariationCount { get; set; }

        public byte[] BasePicture { get; set; }

        public int InventoryWarehouseJoinID { get; set; }
        /// <summary>
        /// Must run after AvailableQty, OnOrder, AllocatedQty, MinQty, MaxQty and MarkedForOrder
        /// are filled. It writes the same result to both RecmmdOrder and OrderStock.
        /// </summary>
        public void RecalculateRecommendedOrder()
        {

            // Stock expected after open orders arrive and allocations are taken out. Casting the
            // decimal OnOrder to int drops its fraction. For example, Available 5, OnOrder 2.7
            // (becomes 2) and Allocated 3 give 4.
            int projectedQty = this.AvailableQty + (int)this.OnOrder - (int)this.AllocatedQty;
            int recommendQty = 0;
            // Strictly below minimum. A projection equal to MinQty recommends nothing.
            if (projectedQty < this.MinQty)
            {
                // Bring us up to max
                int orderForMax = this.MaxQty - projectedQty - (int)this.MarkedForOrder;
                recommendQty = Math.Max(orderForMax, 0);
            }
            else
            {
                recommendQty = 0;
            }
            this.RecmmdOrder = recommendQty;
            this.OrderStock = recommendQty;
        }

        public static EMInventoryItemTotal ConvertBaseProperties(InventoryItemsTotal input)
        {
            // A null input throws instead of returning null, unlike some other converters.
            if (input == null)
                throw new Exception("EMInventoryItemTotal: ConvertBaseProperties - Value to convert is null.");

            EMInventoryItemTotal _new = new EMInventoryItemTotal();

            _new.ID = input.InventoryItemsTotalId;
            _new.PartId = input.PartId;
            _new.WarehouseId = input.WarehouseId;
            _new.AvailableQty = input.AvailableQty;
            _new.ReservedQty = input.ReservedQty;
            _new.AllocatedQty = input.AllocatedQty;
            _new.IssuedQty = input.IssuedQty;
            _new.RemovedQty = input.RemovedQty;
            _new.MinQty = input.MinQty;
            _new.MaxQty = input.MaxQty;
            // Warehouse is converted only when loaded; otherwise it stays null while WarehouseId
            // is still set.
            if(input.Warehouse != null)
            {
                _new.Warehouse = EMInventoryWarehouse.ConvertBaseProperties(input.Warehouse);
            }

            return _new;
        }
        // Values the data layer's callers use.
        public int CorpDivID { get; set; }
        public string Description { get; set; }
        public int? InventoryVendorID { get; set; }
        public bool IsInventory { get; set; }
        public int MaximumQty { get; set; }
        public int MinimumQty { get; set; }
        /// <summary>
        /// PartID and WarehouseID are second names for PartId and WarehouseId. MinimumQty and
        /// MaximumQty, by contrast, are separate from MinQty and MaxQty.
        /// </summary>
        public int PartID { get => PartId; set => PartId = value; }
        public string PartNo { get; set; }
        public decimal? TotalCost { get; set; }
        public int WarehouseID { get => WarehouseId; set => WarehouseId = value; }
        public string WarehouseName { get; set; }
    }
}
