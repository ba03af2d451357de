/*
 * Describes one stock record for a part as an EF Core entity. The record holds the amount added to
 * stock, its costs and prices, and where it sits (warehouse, bin). It also holds what it is tied
 * to (project, service ticket, order, purchase order, RMA), and lifecycle flags and dates such as
 * ordered, received, allocated, reserved, used and stolen. The attributed navigations are bound by
 * [ForeignKey] to scalar key properties of the same class, so EF Core resolves each link by
 * matching the named key when the related row is loaded or tracked. The class is partial, so more
 * members can come from another declaration.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public partial class InventoryStockItems
{
    /// <summary>
    /// Vendor, MasterPart and Warehouse each name a key property declared further down (VendorId,
    /// PartId, InvWarehouseId). A navigation stays null until the related row is loaded, for
    /// example through Include, while the key property always holds the stored value.
    /// </summary>
    [ForeignKey("VendorId")]
    public Companies? Vendor { get; set; }

    /// <summary>
    /// PartId is a non-nullable int, so by EF Core convention the link to Parts is required even
    /// though the navigation type is nullable. The = null! initializer leaves MasterPart null until
    /// it is loaded or set.
    /// </summary>
    [ForeignKey("PartId")]
    public Parts? MasterPart { get; set; } = null!;
    [ForeignKey("InvWarehouseId")]
    public InventoryWarehouse? Warehouse { get; set; }

    /// <summary>
    /// [Key] makes InventoryStockId the primary key in column InventoryStockID. By EF Core
    /// convention an int key is generated by the database on insert unless configured otherwise.
    /// </summary>
    [Key]
    [Column("InventoryStockID")]
    public int InventoryStockId { get; set; }

    [Column("PartID")]
    public int PartId { get; set; }

    public double? AddToStock { get; set; }

    /// <summary>
    /// SQL Server datetime keeps less precision than .NET DateTime, rounding times to about 1/300
    /// of a second. A value read back can therefore differ in its last milliseconds from the one
    /// written; this holds for every datetime column here.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? CreateDate { get; set; }

    /// <summary>
    /// SQL Server money has a fixed four decimal places, so 12.3456 fits exactly but 12.34567 does
    /// not. The other money columns below share this scale.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? PriceEachPaid { get; set; }

    /// <summary>
    /// decimal(18, 2) allows 16 digits before the point and 2 after, e.g. 1234.56. That is fewer
    /// decimals than the money columns beside it, so a freight figure with cents-and-fractions
    /// loses the fraction.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? FreightCost { get; set; }

    /// <summary>
    /// decimal(22, 4) allows 22 digits in all, 4 after the point and 18 before it. That gives
    /// TotalCost more room than the other cost columns.
    /// </summary>
    [Column(TypeName = "decimal(22, 4)")]
    public decimal? TotalCost { get; set; }

    [Column("ProjectID")]
    public int? ProjectId { get; set; }

    [Column("ServiceTicketID")]
    public int? ServiceTicketId { get; set; }

    [Column("ProjectOrderID")]
    public int? ProjectOrderId { get; set; }

    [Column("InvWarehouseID")]
    public int? InvWarehouseId { get; set; }

    [Column("POID")]
    public int? Poid { get; set; }

    [Column("ProjectInstallationID")]
    public int? ProjectInstallationId { get; set; }

    [Column("ProjectPhaseID")]
    public int? ProjectPhaseId { get; set; }

    [Column("VendorID")]
    public int? VendorId { get; set; }

    [Column("RMAID")]
    public int? Rmaid { get; set; }

    /// <summary>
    /// StringLength sets the maximum length used by data-annotation validation and for the column
    /// size EF Core creates. A null value passes the check, so these nullable strings may be left
    /// unset.
    /// </summary>
    [StringLength(155)]
    public string? Type { get; set; }

    [StringLength(550)]
    public string? Note { get; set; }

    [StringLength(125)]
    public string? PhaseName { get; set; }

    [StringLength(255)]
    public string? SerialNumber { get; set; }

    public int? AllocatedToProject { get; set; }

    public int? AllocatedToServiceTicket { get; set; }

    public int? AllocatedToOrder { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? OrderedDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ReceivedDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? AllocatedDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? UsedDate { get; set; }

    [Column("OnHoldForCompanyID")]
    public int? OnHoldForCompanyId { get; set; }

    [Column("OnHoldForProjectID")]
    public int? OnHoldForProjectId { get; set; }

    [StringLength(2500)]
    public string? BinLocation { get; set; }

    [Column("AcknowledgementID")]
    public int? AcknowledgementId { get; set; }

    [Column(TypeName = "money")]
    public decimal? WarhousingCostPerMonth { get; set; }

    [Column(TypeName = "money")]
    public decimal? WarehousingPricePerMonth { get; set; }

    [Column("BinLocationID")]
    public int? BinLocationId { get; set; }

    public int? StolenFrom { get; set; }

    public int? StolenBy { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? StolenDate { get; set; }

    /// <summary>
    /// image is SQL Server's legacy large binary type. The whole picture is read into this array
    /// whenever the entity is queried without a projection that leaves it out.
    /// </summary>
    [Column(TypeName = "image")]
    public byte[]? Picture { get; set; }

    [StringLength(128)]
    public string? Tag { get; set; }

    public short? MarkForOrder { get; set; }

    [Column("SKU")]
    [StringLength(128)]
    public string? Sku { get; set; }

    [Column("ProjectPOItemID")]
    public int? ProjectPoitemId { get; set; }

    public short? ApplyCost { get; set; }

    [Column("WarehouseForCompanyID")]
    public int? WarehouseForCompanyId { get; set; }

    public int? ReservedForProject { get; set; }

    public int? ReservedForTicket { get; set; }

    public int? ReservedBy { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ReservedDate { get; set; }

    public int? ReserveForQuickQuote { get; set; }

    [StringLength(800)]
    public string? OptionNumbers { get; set; }

    [Column("MFGCode")]
    [StringLength(125)]
    public string? Mfgcode { get; set; }

    [StringLength(50)]
    public string? VendorRef { get; set; }

    [Column("PNL_LBL")]
    [StringLength(128)]
    public string? PnlLbl { get; set; }

    [Column(TypeName = "money")]
    public decimal? ListEach { get; set; }

    [StringLength(50)]
    public string? PackagingTag { get; set; }

    [StringLength(128)]
    public string? ContractNumber { get; set; }

    [StringLength(22)]
    public string? InventoryType { get; set; }

    public short? HideOptions { get; set; }

    /// <summary>
    /// These status flags are non-nullable bools, so a new instance starts with all of them false
    /// and every stored row carries true or false for each.
    /// </summary>
    public bool Allocated { get; set; }

    public bool Holding { get; set; }

    public bool Reserved { get; set; }

    public bool Warehoused { get; set; }

    public bool Costed { get; set; }

    public bool Received { get; set; }

    public bool Scheduled { get; set; }

    public bool Delivered { get; set; }

    public bool Returned { get; set; }

    [Column("RMA")]
    public bool Rma { get; set; }

    public bool Loaned { get; set; }

    [Column("CompanyAssetID")]
    public int? CompanyAssetId { get; set; }

    public bool Ordered { get; set; }

    [Column("ProjectOrderItemAccountID")]
    public int? ProjectOrderItemAccountId { get; set; }

    /// <summary>
    /// [Required] rejects null and, by default, empty strings when validated through data
    /// annotations. The = null! initializer only silences the compiler's nullability warning, so
    /// these hold null on a new instance until set.
    /// </summary>
    [Required]
    [StringLength(500)]
    public string PartNumber { get; set; } = null!;

    [Required]
    [StringLength(2400)]
    public string Description { get; set; } = null!;

    /// <summary>
    /// Unlike the other cost fields, AdditionalCosts is a non-nullable money column, so it reads as
    /// 0 rather than null when never set.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal AdditionalCosts { get; set; }

    [Required]
    [Column("UOM")]
    [StringLength(85)]
    public string Uom { get; set; } = null!;

    [Required]
    [StringLength(85)]
    public string ProductType { get; set; } = null!;

    [Required]
    [StringLength(85)]
    public string PartsCategory { get; set; } = null!;

    [StringLength(85)]
    public string? ProductCategory { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? WarehousingLastBilled { get; set; }

    public short? WarehousingBillingCycleMonths { get; set; }

    [Column(TypeName = "money")]
    public decimal? ListEa { get; set; }

    [Column(TypeName = "money")]
    public decimal? CustomerPrice { get; set; }

    [Column("TransferDocID")]
    public int? TransferDocId { get; set; }

    public byte? Transferring { get; set; }

    [Column("OFDAType")]
    [StringLength(50)]
    public string? Ofdatype { get; set; }

    [StringLength(950)]
    public string? FullPartNumber { get; set; }

    [StringLength(3500)]
    public string? FullDescription { get; set; }

    public bool Available { get; set; }

    public bool Issued { get; set; }

    public bool Removed { get; set; }
    // Columns, links and values the data layer's callers use.
    public DateTime AcquiredDate { get; set; }
    /// <summary>
    /// These reference-type members are declared non-nullable but have no initializer, so they hold
    /// null on a new instance. Having no mapping attributes, they rely on EF Core conventions or
    /// model configuration for their columns and links.
    /// </summary>
    public int BomItemId { get; set; }
    public string Comments { get; set; }
    public int? CompanyId { get; set; }
    /// <summary>
    /// InvWarehouse is a second warehouse link beside Warehouse above, of a different type and
    /// without a ForeignKey attribute. The two are separate navigations, and setting one does not
    /// set the other.
    /// </summary>
    public InvWarehouse InvWarehouse { get; set; }
    public int? OnHoldForMemberId { get; set; }
    public string OnHoldForRepairOrder { get; set; }
    public short? OnHoldForWarehouse { get; set; }
    public string OnHoldForWarehouseTransfer { get; set; }
    public int OrderId { get; set; }
    public int? OrderItemDetailId { get; set; }
    /// <summary>
    /// Part likewise sits beside MasterPart; only MasterPart is bound to PartId by attribute.
    /// </summary>
    public Parts Part { get; set; }
    public SalesOrder SalesOrder { get; set; }
    // Columns, links and values the data layer's callers use.
    public decimal InventoryQty { get; set; }
    public string PoPart { get; set; }
    public int PoPartId { get; set; }
    public int PurchaseLotId { get; set; }
    public int PurchaseOrderId { get; set; }
    /// <summary>
    /// Quantity and InventoryQty are decimals while AddToStock is a double. Moving amounts between
    /// them needs an explicit conversion, and fractional quantities may not survive exactly.
    /// </summary>
    public decimal Quantity { get; set; }
    public int SalesLotId { get; set; }
    public int SalesOrderId { get; set; }
    public int ShopLotId { get; set; }
    public int ShopOrderId { get; set; }
    public WoPart WoPart { get; set; }
    public int WoPartId { get; set; }
    // Columns, links and values the data layer's callers use.
    public string WarehouseBin { get; set; }
    // Columns, links and values the data layer's callers use.
    public DateTime? AllocatedOn { get; set; }
}
