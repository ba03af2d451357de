/*
 * Tracks one physical inventory unit through its stages, with a bool and a nullable date for each:
 * ordered, available, reserved, allocated, issued and deleted. It also records cost, warehouse,
 * vendor, serial number and bin, and holds nullable ids linking it to projects, orders, purchase
 * orders, invoices and other records. Its Total navigation resolves through PartId, and
 * InventoryItemsTotal.Items is the other side of that link.
 */
namespace jalvoTec
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    #region InventoryItems

    public class InventoryItems
    {
        #region Navigation Properties

        [ForeignKey("PartId")]
        public InventoryItemsTotal Total { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Does not match the Id naming rule, so FurnitureTestContext.Keys.cs sets it as the key.
        /// </summary>
        public int InventoryItemId { get; set; }

        public int PartId { get; set; }

        public Nullable<DateTime> OrderedDate { get; set; }

        public Nullable<DateTime> AvailableDate { get; set; }

        public Nullable<DateTime> ReservedDate { get; set; }

        public Nullable<DateTime> AllocatedDate { get; set; }

        public Nullable<DateTime> IssuedDate { get; set; }

        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// The stage flags and dates are independent properties and the class does not link them,
        /// so a caller that sets Reserved to true must set ReservedDate too if it needs one.
        /// </summary>
        public bool Ordered { get; set; }

        public bool Available { get; set; }

        public bool Reserved { get; set; }

        public bool Allocated { get; set; }

        public bool Issued { get; set; }

        public bool Deleted { get; set; }

        /// <summary>
        /// CostEach and FreightCost are nullable decimals, so sums over several items must decide
        /// how to treat a missing cost rather than assume zero.
        /// </summary>
        public Nullable<decimal> CostEach { get; set; }

        public Nullable<decimal> FreightCost { get; set; }

        public Nullable<int> Poid { get; set; }

        /// <summary>
        /// WarehouseId is a non-nullable int, unlike the optional vendor, installation and document
        /// ids around it.
        /// </summary>
        public int WarehouseId { get; set; }

        public Nullable<int> VendorId { get; set; }

        public Nullable<int> InstallationId { get; set; }

        public string Note { get; set; }

        public string SerialNumber { get; set; }

        public string BinLocation { get; set; }

        public Nullable<int> ProjectId { get; set; }

        public Nullable<int> ServiceTicketId { get; set; }

        public Nullable<int> OrderId { get; set; }

        public Nullable<int> BomitemId { get; set; }

        public Nullable<int> QqitemId { get; set; }

        public Nullable<int> OrderItemId { get; set; }

        public Nullable<int> PoitemId { get; set; }

        public Nullable<int> InstallItemId { get; set; }

        public Nullable<int> InvoiceItemId { get; set; }

        public Nullable<int> AcknowledgementId { get; set; }

        public Nullable<int> AssetId { get; set; }

        public string PanelLabel { get; set; }

        public string PackagingTag { get; set; }

        #endregion
    }
    #endregion
}
