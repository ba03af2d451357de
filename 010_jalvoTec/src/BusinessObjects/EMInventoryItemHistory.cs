using System;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Holds one historical entry for an inventory stock item. It records the item's cost,
    /// warehousing, allocation and reservation targets, and pictures. The class has no behaviour.
    /// Three properties are second names for the upper-case ID fields, and the rest stand alone.
    /// </summary>
    public class EMInventoryItemHistory
    {
        public int InventoryStockID { get; set; }

        public int PartID { get; set; }

        public int? InvWarehouseID { get; set; }

        public string FullPartNumber { get; set; }

        public string ExtendedDescription { get; set; }

        public string Type { get; set; }

        public DateTime? CreateDate { get; set; }

        public decimal? PriceEachPaid { get; set; }

        public decimal? FreightCost { get; set; }

        public decimal? TotalCost { get; set; }

        public int? POID { get; set; }

        public int? ProjectInstallationID { get; set; }

        public string Vendor { get; set; }

        public string Note { get; set; }

        public DateTime? OrderedDate { get; set; }

        public DateTime? ReceivedDate { get; set; }

        public decimal? WarhousingCostPerMonth { get; set; }

        public decimal? WarehousingPricePerMonth { get; set; }

        public string BinLocation { get; set; }

        public string Tag { get; set; }

        public string PhaseName { get; set; }

        public string SerialNumber { get; set; }

        public DateTime? AllocatedDate { get; set; }

        public int? ProjectID { get; set; }

        public int? ServiceTicketID { get; set; }

        public int? ProjectOrderID { get; set; }

        public string WarehousedFor { get; set; }

        public int? WarehouseForCompanyID { get; set; }

        /// <summary>
        /// Picture and BasePicture are separate byte arrays; setting one does not fill the other.
        /// </summary>
        public byte[] Picture { get; set; }

        public byte[] BasePicture { get; set; }

        public int? AllocatedToProject { get; set; }

        public int? ReservedForProject { get; set; }

        public int? AllocatedToOrder { get; set; }

        public int? ReserveForQuickQuote { get; set; }

        public EMInventoryItemHistory()
        {

        }
        // Values the data layer's callers use.
        public string Comments { get; set; }
        /// <summary>
        /// Independent of InventoryStockID; nothing here ties the two keys together.
        /// </summary>
        public int Id { get; set; }
        public DateTime? LastStatusDate { get; set; }
        public string Name { get; set; }
        public int OnHoldForRepairOrder { get; set; }
        /// <summary>
        /// Second names for ProjectID, ProjectOrderID and ServiceTicketID respectively, each
        /// sharing that field's storage.
        /// </summary>
        public int? ProjectId { get => ProjectID; set => ProjectID = value; }
        public int? ProjectOrderId { get => ProjectOrderID; set => ProjectOrderID = value; }
        public int? ServiceTicketId { get => ServiceTicketID; set => ServiceTicketID = value; }
        public DateTime? UsedDate { get; set; }
    }
}
