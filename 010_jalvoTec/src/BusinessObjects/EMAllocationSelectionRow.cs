
/*
 * Holds one row of a part-allocation selection grid. It gathers the part's identity, its
 * quantities and cost and list prices, and where it is held and what it is allocated to. The class
 * has no behaviour. Most properties are independent values; two of them are second names for
 * fields already declared.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMAllocationSelectionRow
    {
        public int PartID { get; set; }

        public int BOMItemID { get; set; }

        public int ProcessPOID { get; set; }

        public int ProjectPhaseID { get; set; }

        public int? ProjectID { get; set; }

        public int? ProjectOrderID { get; set; }

        public int? InvWarehouseID { get; set; }

        /// <summary>
        /// Ordered quantity, held as double. It is separate from the decimal PartQuantity declared
        /// below; setting one does not change the other.
        /// </summary>
        public double Qty { get; set; }

        public double Balance { get; set; }

        public double SubTotal { get; set; }

        public decimal CostEach { get; set; }

        public decimal ListEach { get; set; }

        public string PartNumber { get; set; }

        public string FullPartNumber { get; set; }

        public string Description { get; set; }
        public string UOM { get; set; }

        public string MFGCode { get; set; }

        public string VendorRef { get; set; }

        public string OptionNumbers { get; set; }

        public EMCompany Vendor { get; set; }

        public string PhaseName { get; set; }

        public short IsInventoryItem { get; set; }

        public string ReplacesThisPart { get; set; }

        public double Reserved { get; set; }

        public double Available { get; set; }

        public double Allocated { get; set; }

        public double AllocatedToThisOrder { get; set; }

        public double Issued { get; set; }

        public double OrderedJIT { get; set; }

        public EMAllocationSelectionRow()
        {

        }
        // Values the data layer's callers use.
        public int BomItemId { get => BOMItemID; set => BOMItemID = value; }
        public int CurrentInventory { get; set; }
        public string Note { get; set; }
        public string PartDescription { get; set; }
        /// <summary>
        /// Second name for PartID, sharing its storage just as BomItemId shares BOMItemID.
        /// </summary>
        public int PartId { get => PartID; set => PartID = value; }
        public string PartName { get; set; }
        /// <summary>
        /// Independent of Qty, so a caller that fills only one leaves the other at zero.
        /// </summary>
        public decimal PartQuantity { get; set; }
        public decimal PendingAllocationsTotal { get; set; }
    }
}
