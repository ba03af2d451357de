using System;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// One inventory record for a master part; the lifecycle flags and dates track ordered,
    /// available, reserved, allocated, issued and deleted states.
    /// </summary>
    public class EMInventoryItem : EMObject
    {
        #region Parts Inventory Properties


        /// <summary>
        /// Gets or sets the EMMasterPart ID this inventory item is based on
        /// </summary>
        public int PartId { get; set; }

        /// <summary>
        /// Gets or sets the date the parts were ordered
        /// </summary>
        public DateTime? OrderedDate { get; set; }

        /// <summary>
        /// Gets or sets the date the parts became available in stock
        /// </summary>
        public DateTime? AvailableDate { get; set; }

        /// <summary>
        /// Gets or sets the date the parts were placed in reserved status
        /// </summary>
        public DateTime? ReservedDate { get; set; }

        /// <summary>
        /// Gets or sets the date the parts were allocated to a project, service ticket or production ticket
        /// </summary>
        public DateTime? AllocatedDate { get; set; }

        /// <summary>
        /// Gets or sets the date the parts were issued/invoiced, or removed from warehouse
        /// </summary>
        public DateTime? IssuedDate { get; set; }

        /// <summary>
        /// Gets or sets the date the parts were considered deleted
        /// </summary>
        public DateTime? DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the equipment has been ordered.
        /// </summary>
        /// <value><c>true</c> if ordered; otherwise, <c>false</c>.</value>
        public bool Ordered { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the equipment is available.
        /// </summary>
        /// <value><c>true</c> if available; otherwise, <c>false</c>.</value>
        public bool Available { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the equipment has been reserved.
        /// </summary>
        /// <value><c>true</c> if reserved; otherwise, <c>false</c>.</value>
        public bool Reserved { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the equipment has been allocated.
        /// </summary>
        /// <value><c>true</c> if allocated; otherwise, <c>false</c>.</value>
        public bool Allocated { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the equipment has been issued.
        /// </summary>
        /// <value><c>true</c> if issued; otherwise, <c>false</c>.</value>
        public bool Issued { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the equipment has been marked as deleted.
        /// </summary>
        /// <value><c>true</c> if deleted; otherwise, <c>false</c>.</value>
        public bool Deleted { get; set; }

        /// <summary>
        /// Gets or sets the cost of the equipment.
        /// </summary>
        /// <value>cost of the equipment.</value>
        public decimal? CostEach { get; set; }

        /// <summary>
        /// Gets or sets the Freight cost of the equipment.
        /// </summary>
        /// <value>freight cost of the equipment.</value>
        public decimal? FreightCost { get; set; }

        /// <summary>
        /// Gets or sets the purchase order number used to receive the equipment.
        /// </summary>
        /// <value>The purchase order number.</value>
        public int? Poid { get; set; }

        /// <summary>
        /// Gets or sets the warehouse ID where the equipment is stored.
        /// </summary>
        /// <value>The warehouse ID.</value>
        public int WarehouseId { get; set; }

        /// <summary>
        /// Gets or sets the vendor ID where the equipment was purchased from.
        /// </summary>
        /// <value>The vendor ID.</value>
        public int? VendorId { get; set; }

        /// <summary>
        /// Gets or sets the installation or production order the equipment is used for
        /// </summary>
        public int? InstallationId { get; set; }

        /// <summary>
        /// Gets or sets a note
        /// </summary>
        /// <value>A note about the equipment.</value>
        public string Note { get; set; }

        /// <summary>
        /// Gets or sets the serial number of the equipment.
        /// </summary>
        /// <value>The serial number.</value>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the bin location of the equipment.
        /// </summary>
        /// <value>Info describing the location of the equipment in the warehouse.</value>
        public string BinLocation { get; set; }

        /// <summary>
        /// Gets or sets the project ID where the equipment was allocated.
        /// </summary>
        /// <value>The project ID.</value>
        public int? ProjectId { get; set; }

        /// <summary>
        /// Gets or sets the service ticket ID where the equipment was allocated.
        /// </summary>
        /// <value>The service ticket ID.</value>
        public int? ServiceTicketId { get; set; }

        /// <summary>
        /// Gets or sets the production order ID where the equipment was allocated.
        /// </summary>
        /// <value>The production order ID.</value>
        public int? OrderId { get; set; }

        /// <summary>
        /// Gets or sets the project bom ID that was invoiced where the equipment was allocated.
        /// </summary>
        /// <value>The project bom ID.</value>
        public int? BomitemId { get; set; }

        /// <summary>
        /// Gets or sets the quote tool ID where the equipment was allocated.
        /// </summary>
        /// <value>The quote tool ID.</value>
        public int? QqitemId { get; set; }

        /// <summary>
        /// Gets or sets the production order item ID where the equipment was allocated.
        /// </summary>
        /// <value>The production order item ID.</value>
        public int? OrderItemId { get; set; }

        /// <summary>
        /// Gets or sets the purchase order item ID used to receive the equipment.
        /// </summary>
        /// <value>The purchase order item ID.</value>
        public int? PoitemId { get; set; }

        /// <summary>
        /// Gets or sets the installation order item ID where the equipment was allocated.
        /// </summary>
        /// <value>The installation order item ID.</value>
        public int? InstallItemId { get; set; }

        /// <summary>
        /// Gets or sets the invoice item ID where the equipment was allocated.
        /// </summary>
        /// <value>The invoice item ID.</value>
        public int? InvoiceItemId { get; set; }

        /// <summary>
        /// Gets or sets the project acknowledgement ID that was used to allocate the equipment.
        /// </summary>
        /// <value>The project acknowledgement ID.</value>
        public int? AcknowledgementId { get; set; }

        /// <summary>
        /// Gets or sets the asset ID that is related to the equipment.
        /// </summary>
        /// <value>The asset ID.</value>
        public int? AssetId { get; set; }

        /// <summary>
        /// Gets or sets the panel label associated with the equipment
        /// </summary>
        public string PanelLabel { get; set; }

        /// <summary>
        /// Gets or sets the packaging tag associated with the equipment
        /// </summary>
        public string PackagingTag { get; set; }

        #endregion

        /// <summary>
        /// Set only when the record's Total was loaded.
        /// </summary>
        public EMInventoryItemTotal Total { get; set; }

        /// <summary>
        /// Not filled by ConvertBaseProperties.
        /// </summary>
        public EMInventoryWarehouse Warehouse { get; set; }

        /// <summary>
        /// Not filled by ConvertBaseProperties; PartId holds the link.
        /// </summary>
        public EMMasterPart MasterPart { get; set; }
        /// <summary>
        /// Throws on null input instead of returning null. The status flags are copied as stored,
        /// so nothing here keeps them consistent with the matching dates.
        /// </summary>
        public static EMInventoryItem ConvertBaseProperties(InventoryItems input)
        {
            if (input == null)
                throw new Exception("EMInventoryItem: ConvertBaseProperties - Value to convert is null.");

            EMInventoryItem part = new EMInventoryItem();
            part.ID = input.InventoryItemId;
            part.PartId = input.PartId;
            part.OrderedDate = input.OrderedDate;
            part.AvailableDate = input.AvailableDate;
            part.ReservedDate = input.ReservedDate;
            part.AllocatedDate = input.AllocatedDate;
            part.IssuedDate = input.IssuedDate;
            part.DeletedDate = input.DeletedDate;
            part.Ordered = input.Ordered;
            part.Available = input.Available;
            part.Reserved = input.Reserved;
            part.Allocated = input.Allocated;
            part.Issued = input.Issued;
            part.Deleted = input.Deleted;
            part.CostEach = input.CostEach;
            part.FreightCost = input.FreightCost;
            part.Poid = input.Poid;
            part.WarehouseId = input.WarehouseId;
            part.VendorId = input.VendorId;
            part.InstallationId = input.InstallationId;
            part.Note = input.Note;
            part.SerialNumber = input.SerialNumber;
            part.BinLocation = input.BinLocation;
            part.ProjectId = input.ProjectId;
            part.ServiceTicketId = input.ServiceTicketId;
            part.OrderId = input.OrderId;
            part.BomitemId = input.BomitemId;
            part.QqitemId = input.QqitemId;
            part.OrderItemId = input.OrderItemId;
            part.PoitemId = input.PoitemId;
            part.InstallItemId = input.InstallItemId;
            part.InvoiceItemId = input.InvoiceItemId;
            part.AcknowledgementId = input.AcknowledgementId;
            part.AssetId = input.AssetId;
            part.PanelLabel = input.PanelLabel;
            part.PackagingTag = input.PackagingTag;
            if (input.Total != null)
            {
                part.Total = EMInventoryItemTotal.ConvertBaseProperties(input.Total);
            }

            return part;
        }
    }
}
