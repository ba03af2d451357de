/*
 * Holds one inventory stock detail line for display. It covers cost and freight, where the item is
 * warehoused, and what project, order, service ticket or quick quote it is allocated or reserved
 * to. The class has no behaviour. A few properties are second names that share storage with a
 * differently cased property, and the rest are independent.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMInventoryDetail
    {
        public int InventoryStockID { get; set; }

        public string FullPartNumber { get; set; }

        public string ExtendedDescription { get; set; }

        public string Type { get; set; }

        public int? ProjectID { get; set; }

        public int? InvWarehouseID { get; set; }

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

        /// <summary>
        /// The name is spelled WarhousingCostPerMonth, while the next property is spelled
        /// WarehousingPricePerMonth; callers must use each name exactly as written.
        /// </summary>
        public decimal? WarhousingCostPerMonth { get; set; }

        public decimal? WarehousingPricePerMonth { get; set; }

        public string BinLocation { get; set; }

        public string Tag { get; set; }

        public string PhaseName { get; set; }

        public string SerialNumber { get; set; }

        public DateTime? AllocatedDate { get; set; }

        public int? AllocatedToOrder { get; set; }

        public string AllocatedToProjectName { get; set; }

        public string AllocatedToOrderName { get; set; }

        public string ProjectEndUser { get; set; }

        public DateTime? ScheduledInstall { get; set; }

        public string InstallationType { get; set; }

        public int? ServiceTicketID { get; set; }

        public int? ProjectOrderID { get; set; }

        public string WarehousedFor { get; set; }

        public int? WarehouseForCompanyID { get; set; }

        public int? AllocatedToProject { get; set; }

        public int? AllocatedToServiceTicket { get; set; }

        public string ReservedForProjectName { get; set; }

        public string ReservedByUser { get; set; }

        public DateTime? ReservedDate { get; set; }

        public int? QuickQuoteID { get; set; }

        public DateTime? QuickQuoteCreateDate { get; set; }

        public EMInventoryDetail()
        {

        }
        // Values the data layer's callers use.
        public decimal AvgCost { get; set; }
        public string Comments { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Second name for InventoryStockID; both read and write the same value.
        /// </summary>
        public int InventoryStockId { get => InventoryStockID; set => InventoryStockID = value; }
        /// <summary>
        /// Second name for InvWarehouseID, keeping the same null-able type.
        /// </summary>
        public int? InvWarehouseId { get => InvWarehouseID; set => InvWarehouseID = value; }
        public string Location { get; set; }
        public string Minimum { get; set; }
        public string MinLeadtime { get; set; }
        /// <summary>
        /// Held as text, unlike the numeric cost fields, so the caller formats it before storing.
        /// </summary>
        public string OnHand { get; set; }
        /// <summary>
        /// PartId holds the storage, and PartID on the next line is its second name. This is the
        /// opposite of the ID-suffixed aliases above.
        /// </summary>
        public int PartId { get; set; }
        public int PartID { get => PartId; set => PartId = value; }
        public string PartNo { get; set; }
        public string PartNum { get; set; }
        public decimal Price { get; set; }
        public string Unit { get; set; }
        public string WarehouseName { get; set; }
        // Values the data layer's callers use.
        public string Name { get; set; }
    }
}
