/*
 * Maps one line of a purchase order: ordered, received and back-ordered quantities, part and
 * description, unit and total pricing, weights, damage and replacement tracking, and links to the
 * order, bill-of-materials item, ship-to account and catalog part. Options for the line live in
 * SifOptions, invoice lines in InvoiceItems, and vendor acknowledgement rows in AckItems. AckItem
 * marks one acknowledgement row as the current one, and setting it also puts that row into
 * AckItems, so AckItemParts reads that row's parts.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    /// <summary>
    /// PurchaseOrderItems
    /// </summary>
    public class ProjectPurchaseOrderItems
    {
        /// <summary>
        /// Primary key; acknowledgement rows and option rows refer to the line by this value.
        /// </summary>
        [Key]
        public int ProjectPoitemId { get; set; }

        /// <summary>
        /// Foreign key for PurchaseOrder; pairs with the order's PurchaseOrderItems list.
        /// </summary>
        public int Poid { get; set; }

        public int ProjectId { get; set; }

        /// <summary>
        /// Qty, Received and OnBackOrder are stored independently; nothing in this class keeps
        /// OnBackOrder equal to Qty minus Received.
        /// </summary>
        public double Qty { get; set; }

        public double Received { get; set; }

        public double OnBackOrder { get; set; }

        /// <summary>1 when this line needs the vendor's acknowledgment.</summary>
        public short? AckRequired { get; set; }

        public string MfgpartNumber { get; set; }

        public string PartNumber { get; set; }

        public string Description { get; set; }

        public string Unit { get; set; }

        /// <summary>
        /// PriceEa is decimal while TotalPrice is a nullable double; no code here derives one from
        /// the other, so whoever writes the line must set both.
        /// </summary>
        public decimal PriceEa { get; set; }

        public double WeightEa { get; set; }

        public double? TotalPrice { get; set; }

        public double TotalWeight { get; set; }

        public decimal Tax { get; set; }

        public short Verified { get; set; }

        /// <summary>
        /// Non-nullable; left unset it holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public string ProductType { get; set; }

        public short? Commissionable { get; set; }

        public string PartsCategory { get; set; }

        public int? ProjectOrderId { get; set; }

        public DateTime? VerifiedDate { get; set; }

        public int? PartId { get; set; }

        public int? LineNumber { get; set; }

        public string BidNumber { get; set; }

        public string ExtPartNum { get; set; }

        public string ExtDescription { get; set; }

        public string Ofdacomments { get; set; }

        public string Phase { get; set; }

        public int? ProjectPhaseId { get; set; }

        public int? VerifyingUserId { get; set; }

        public string ExtendedCombined { get; set; }

        public decimal? Cubes { get; set; }

        public int? ServiceTicketId { get; set; }

        /// <summary>
        /// AssemblyParentId and AssemblyQty are plain values with no navigation here, so loading a
        /// line does not load its assembly parent.
        /// </summary>
        public int? AssemblyParentId { get; set; }

        public double? AssemblyQty { get; set; }

        public int? BomitemId { get; set; }

        public int? MovedFromProjectPoitemId { get; set; }

        public string Mfgcode { get; set; }

        public string PackagingTag { get; set; }

        public decimal? ListEach { get; set; }

        public string PnlLbl { get; set; }

        /// <summary>
        /// The damage fields are independent nullable columns; none is required when another is
        /// set.
        /// </summary>
        public decimal? DamagedQty { get; set; }

        public int? DamageReportedBy { get; set; }

        public DateTime? DamageReportDate { get; set; }

        public string DamageDescription { get; set; }

        public DateTime? ManufacturerNotifiedOn { get; set; }

        public string ManufacturerNotifactionMethod { get; set; }

        public DateTime? ExpectedReplacementDate { get; set; }

        public string DamageStatus { get; set; }

        public DateTime? DamageReplacementDate { get; set; }

        public int? ComfabricId { get; set; }

        public string VendorRef { get; set; }

        public int? RevWipackProjectPaymentId { get; set; }

        public string Mfgerror { get; set; }

        public string Mfgdisclaimer { get; set; }

        public decimal? CustomerPrice { get; set; }

        /// <summary>
        /// SplitFrom and SplitTo are plain numbers without navigations.
        /// </summary>
        public int? SplitFrom { get; set; }

        public int? SplitTo { get; set; }

        public string ProductCategory { get; set; }

        public DateTime? RequestedShipDate { get; set; }

        public int? RequestedShipToId { get; set; }

        public string ContractNumber { get; set; }
        
        [ForeignKey("Poid")]
        public ProjectPurchaseOrders PurchaseOrder { get; set; }

        [ForeignKey("BomitemId")]
        public ProjectBomitems BOMItem { get; set; }
        
        /// <summary>
        /// Nullable key, so a line may have no requested ship-to account, and RequestedShipTo is
        /// then null.
        /// </summary>
        [ForeignKey("RequestedShipToId")]
        public Ofdaaccounts RequestedShipTo { get; set; }

        [ForeignKey("PartId")]
        public Parts Part { get; set; }
        
        /// <summary>
        /// Starts empty; each option points back through its ParentItem navigation on
        /// ProjectPoitemId.
        /// </summary>
        public List<ProjectPurchaseOrderItemsSifOptions> SifOptions { get; set; } = new List<ProjectPurchaseOrderItemsSifOptions>();
        
        /// <summary>
        /// Not initialized, so it is null until EF Core loads it or the AckItem setter creates it.
        /// </summary>
        public List<ProjectPoitemsAckQty> AckItems { get; set; }
        
        /// <summary>
        /// Backing field for AckItem; never stored in the database.
        /// </summary>
        [NotMapped]
        private ProjectPoitemsAckQty _AckItem;

        /// <summary>
        /// The current acknowledgement row. Setting it creates AckItems if needed and adds the row
        /// only when Contains does not find it; ProjectPoitemsAckQty defines no Equals, so that
        /// check compares references. Setting A then B leaves AckItem as B and AckItems holding A
        /// and B, while setting A twice leaves a single A.
        /// </summary>
        [NotMapped]
        public ProjectPoitemsAckQty AckItem
        {
            get => _AckItem;
            set
            {
                _AckItem = value;
                AckItems ??= new List<ProjectPoitemsAckQty>();
                if (!AckItems.Contains(value))
                {
                    AckItems.Add(value);
                }
            }
        }

        /// <summary>
        /// Null when AckItem is unset or its Parts were not loaded, so callers must check before
        /// iterating.
        /// </summary>
        [NotMapped]
        public List<ProjectPOItemsAckQtyParts> AckItemParts => AckItem?.Parts;
        
        /// <summary>
        /// Starts empty; pairs with the POItem navigation on each invoice item.
        /// </summary>
        [InverseProperty("POItem")]
        public List<PoinvoiceItems> InvoiceItems { get; set; } = new();
        // Columns, links and values the data layer's callers use.
        public int Active { get; set; }
        public int? ApAccountId { get; set; }
        public int? Bomid { get; set; }
        public string CatalogNumber { get; set; }
        public Category CategoryNavigation { get; set; }
        public bool ChangeOrder { get; set; }
        public ChangeOrder ChangeOrderNavigation { get; set; }
        public int? ChangeOrderId { get; set; }
        public string ChargeType { get; set; }
        public bool ChkEstVsAck { get; set; }
        public string CommitCommissions { get; set; }
        public string CommittedPriceUpdates { get; set; }
        /// <summary>
        /// Non-nullable decimals such as CostAdjustment, FreightCost and LaborCost are 0 when not
        /// set.
        /// </summary>
        public decimal CostAdjustment { get; set; }
        public string Cwpno { get; set; }
        /// <summary>
        /// Held as a string, not a date, so comparing it as a date needs parsing first.
        /// </summary>
        public string DateNeeded { get; set; }
        public int Deleted { get; set; }
        public string DeliverySchedule1 { get; set; }
        public int? EMInvoiceItemId { get; set; }
        public string ForceAccounting { get; set; }
        public decimal FreightCost { get; set; }
        public int Id { get; set; }
        public string InactiveReason { get; set; }
        public bool IsClosedManually { get; set; }
        public bool IsCommittedManually { get; set; }
        public bool IsHardwired { get; set; }
        public bool IsInitialBillingItem { get; set; }
        public bool IsOrdered { get; set; }
        public int IsSubstitute { get; set; }
        public int? JobCategory { get; set; }
        public JobCategory JobCategoryNavigation { get; set; }
        public bool LabelComplete { get; set; }
        public string LabelType { get; set; }
        public decimal LaborCost { get; set; }
        public string LastItemStatus { get; set; }
        public string LeadTime { get; set; }
        public string LineGroupNumber { get; set; }
        public string Location { get; set; }
        public bool LoggingComplete { get; set; }
        public string ManufacturerName { get; set; }
        public int MasterCatId { get; set; }
        public Parts MasterPart { get; set; }
        public MaterialItem MaterialItem { get; set; }
        public int? MaterialItemId { get; set; }
        public DateTime ModifyDate { get; set; }
        public decimal NetPrice { get; set; }
        public int Number { get; set; }
        public int ObjId { get; set; }
        public int OrderedFor { get; set; }
        public int OriObjId { get; set; }
        public PartsIncludes PartsIncludesNavigation { get; set; }
        public int? Poincludes { get; set; }
        public PoincludesBomitem PoincludesBomitemNavigation { get; set; }
        public string PreviousAdjustment { get; set; }
        public decimal Price { get; set; }
        public DateTime? PriceLockedDate { get; set; }
        public string PriceType { get; set; }
        public int Printed { get; set; }
        public string ProjectPoi { get; set; }
        public int ProjectPoId { get; set; }
        public int ProjectPoitemsId { get; set; }
        public int ProjectPurchaseOrderItemId { get; set; }
        public ProjectPurchaseOrderSection ProjectPurchaseOrderSection { get; set; }
        public int ProjectPurchaseOrderSectionId { get; set; }
        public ProposalChosenItem ProposalItem { get; set; }
        public int? ProposalItemId { get; set; }
        public ProspectItem ProspectItem { get; set; }
        public int? ProspectItemId { get; set; }
        public bool QtyComplete { get; set; }
        public int QtyPackedForShipment { get; set; }
        public int QtyReceived { get; set; }
        public int QtyShipped { get; set; }
        public int? Quantity { get; set; }
        public decimal QuantityOrdered { get; set; }
        public int? ReceivedQuantity { get; set; }
        public string ShipMethod { get; set; }
        public int? SpecificationSectionItemId { get; set; }
        public SpecificationSectionItem SpecificationSectionItemNavigation { get; set; }
        public int SubCostCodeId { get; set; }
        public string Transfees { get; set; }
        public string Uid { get; set; }
        public int? UomId { get; set; }
        public int? VendorInvoiceItemQuantity { get; set; }
        public int WarehouseId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Code { get; set; }
        public string EstimatedListPrice { get; set; }
        public decimal? FinalUnitPrice { get; set; }
        public string InventoryPull { get; set; }
        public bool IsStrikeCost { get; set; }
        public string LineItem { get; set; }
        public int OnHand { get; set; }
        public decimal? TaxAmount { get; set; }
        public string Type { get; set; }
        public decimal? UnitPrice { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal Amount { get; set; }
        public decimal IsPostTax { get; set; }
        public bool IsTax { get; set; }
        public string Ppid { get; set; }
        // The room and order a line names in OFDAExport's order envelope (item description, option notes);
        // no column holds them here, so they stay blank unless set.
        [NotMapped]
        public string RoomDescription { get; set; }
        [NotMapped]
        public string OrderNumber { get; set; }
    }
}
