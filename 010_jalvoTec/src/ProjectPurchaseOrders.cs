/*
 * Maps a purchase order header for a project: vendor and billing company, assigned and revised PO
 * numbers, requested, acknowledged, shipped and received dates, totals and tax, and many
 * submission, contact and delivery fields used when the order is sent to particular vendors. Its
 * lines, vendor acknowledgements and vendor invoices hang off it through inverse navigations keyed
 * on Poid. Two members are computed rather than stored: OrderStockDesignationId reads DropShip,
 * and IsOverdue combines the deletion flag, the received date and the acknowledged or requested
 * ship date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectPurchaseOrders
    {
        /// <summary>
        /// Primary key; lines and acknowledgements store it as their Poid foreign key.
        /// </summary>
        [Key]
        public int Poid { get; set; }

        public int ProjectId { get; set; }

        /// <summary>
        /// AssignedPo, PoNumber and Ponum are separate strings; nothing here keeps them in step.
        /// </summary>
        public string AssignedPo { get; set; }

        public string Phase { get; set; }

        public string ProductType { get; set; }

        public string PartsCategory { get; set; }

        /// <summary>
        /// Foreign key for Vendor; non-nullable, so every order names a vendor company.
        /// </summary>
        public int VendorId { get; set; }

        /// <summary>
        /// Header-level acknowledgement values, separate from the rows in VendorAcknowledgments;
        /// nothing here copies between them.
        /// </summary>
        public string AcknowledgementNumber { get; set; }

        /// <summary>
        /// IsOverdue uses this date first and falls back to RequestedShipDate only when it is null.
        /// </summary>
        public DateTime? AckShipDate { get; set; }

        public string MarkFor { get; set; }

        public DateTime? ProcessDate { get; set; }

        public DateTime? RequestedShipDate { get; set; }

        public DateTime? ShipDate { get; set; }

        /// <summary>
        /// IsOverdue treats null as not yet received; any date here stops the order counting as
        /// overdue.
        /// </summary>
        public DateTime? ReceivedDate { get; set; }

        /// <summary>
        /// Optional second link to the companies table through Company, beside the required vendor
        /// link.
        /// </summary>
        public int? CompanyId { get; set; }

        public string Attention { get; set; }

        public string SpecialInstructions { get; set; }

        /// <summary>
        /// Non-nullable foreign key for CreatedBy, so every order names its creating user.
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Non-nullable; left unset it holds DateTime.MinValue. CreatedDate further down is a
        /// separate nullable value.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public DateTime? LastDatePrinted { get; set; }

        /// <summary>
        /// Total and Tax sit beside ActualTotal and ActualTax; none is computed from the lines
        /// here, so each must be written explicitly.
        /// </summary>
        public decimal Total { get; set; }

        public decimal Tax { get; set; }

        public decimal ActualTotal { get; set; }

        public decimal ActualTax { get; set; }

        public short? Commissionable { get; set; }

        public string RevisedPonumber { get; set; }

        public int? RevisedPo { get; set; }

        /// <summary>
        /// IsOverdue treats only 0 as live; any other value counts as deleted.
        /// </summary>
        public short Deleted { get; set; }

        /// <summary>
        /// Nullable unlike Total, so a missing value stays null rather than 0.
        /// </summary>
        public decimal? Pototal2 { get; set; }

        public decimal? CommissionableCost { get; set; }

        public string ShipVia { get; set; }

        public DateTime? IssuedToVendorOn { get; set; }

        public int? ServiceTicketId { get; set; }

        public int? InvWarehouseId { get; set; }

        public string OfdabillAccount { get; set; }

        public string OfdashipAccount { get; set; }

        public string OfdacontractId { get; set; }

        public string OfdabidNumber { get; set; }

        public string ShipAccount { get; set; }

        public string ContractName { get; set; }

        public string BillName { get; set; }

        public string OrderName { get; set; }

        public string TransactionName { get; set; }

        public int? ProjectOrderId { get; set; }

        public string OfdadeliveryRequest { get; set; }

        public DateTime? OfdadeliveryDate { get; set; }

        public short? IgnoreAcks { get; set; }

        public string PointernalNote { get; set; }

        public short? RemoveFromBatch { get; set; }

        /// <summary>
        /// OrderStockDesignationId reads this: exactly 1 gives DirectShip, while null, 0 or any
        /// other value gives Stock.
        /// </summary>
        public short? DropShip { get; set; }

        /// <summary>Whether the order ships straight to the customer (a drop-ship purchase order) or to stock.</summary>
        [NotMapped]
        public OrderStockDesignation OrderStockDesignationId => DropShip == 1 ? OrderStockDesignation.DirectShip : OrderStockDesignation.Stock;

        public string OfdadealerOrderContact { get; set; }

        public int? OfdadeliveryApptContactId { get; set; }

        public int? OfdadeliverySiteContactId { get; set; }

        public string OpportunityNumber { get; set; }

        public string OfdashipServices { get; set; }

        public string OfdaendUserAccount { get; set; }

        public int? OfdaendUserCompanyId { get; set; }

        public int? OfdaendUserContactId { get; set; }

        public short? EligibleForApaccountMapping { get; set; }

        public string OfdadealerAccount { get; set; }

        public string OfdasoldTo { get; set; }

        public string OfdaservicingDealer { get; set; }

        public int? OfdaservicingDealerContact { get; set; }

        public int? OfdashipContact { get; set; }

        public short? SendEndUserWithoutAccount { get; set; }

        public string IxrelinDealerContact { get; set; }

        public string IxrelinDealerContactPhone { get; set; }

        public string IxrelinDealerContactEmail { get; set; }

        public string IxrelinDeliveryContact { get; set; }

        public string IxrelinDeliveryContactPhone { get; set; }

        public string IxrelinEndUserContact { get; set; }

        public string IxrelinEndUserPhone { get; set; }

        public string IxrelinSpecialPackServices { get; set; }

        public string IxrelinHeaderTagText { get; set; }

        public string IxrelinPortOfExit { get; set; }

        public string IxrelinQn { get; set; }

        public string IxrelinOriginalSalesOrder { get; set; }

        public string OfdaparticipatingDealer { get; set; }

        public string OfdareferenceDealer { get; set; }

        public string LoadPlanningText { get; set; }

        public string ZalvovexDeliverySiteContact { get; set; }

        public string ZalvovexDeliverySiteContactPhone { get; set; }

        public string ZalvovexDeliverySiteContactEmail { get; set; }

        public string ZalvovexDeliveryApptContact { get; set; }

        public string ZalvovexDeliveryApptContactPhone { get; set; }

        public string ZalvovexDeliveryApptContactEmail { get; set; }

        public short? ShipComplete { get; set; }

        public string CallBeforeDelivery { get; set; }

        public string ZalvovexInstallAt { get; set; }

        public string HermanMillerShipContact { get; set; }

        public string HermanMillerShipContactPhone { get; set; }

        public int? HermanMillerShipContId { get; set; }

        public string HermanMillerSoldToContact { get; set; }

        public string HermanMillerSoldToContactPhone { get; set; }

        public int? HermanMillerSoldToContactId { get; set; }

        public short? HermanMillerSendEndCustomer { get; set; }

        public string HermanMillerEndCustomerContact { get; set; }

        public string HermanMillerEndCustomerPhone { get; set; }

        public int? HermanMillerEndCustomerContactId { get; set; }

        public short? OkayToGo { get; set; }

        public string HermanMillerShippingTag { get; set; }

        public string HermanMillerCbd { get; set; }

        public string HermanMillerKioskId { get; set; }

        public string IxrelinEdiid { get; set; }

        public string HermanMillerStatusCheckUrl { get; set; }

        public string HermanMillerItemOverrideReason { get; set; }

        public short? SentOfda { get; set; }

        public string KnollOrderType { get; set; }

        public string KnollSoldTo { get; set; }

        public string KnollSoldToName { get; set; }

        public string KnollContractName { get; set; }

        public string KnollEndCustName { get; set; }

        public string KnollEndCustNum { get; set; }

        public string KnollPartDealerNum { get; set; }

        public string KnollPartDealerName { get; set; }

        public string KnollDealerRepNum { get; set; }

        public string KnollDealerRepName { get; set; }

        public string KnollGovOrder { get; set; }

        public string KnollGsacode { get; set; }

        public string KnollTcnnum { get; set; }

        public string KnollShipInst1 { get; set; }

        public string KnollShipInst2 { get; set; }

        public string KnollShipInst3 { get; set; }

        public string KnollDeliveryDates { get; set; }

        public string KnollCbd { get; set; }

        public string KnollOrderContactName { get; set; }

        public string KnollOrderContactPhone { get; set; }

        public string KnollOrderContactEmail { get; set; }

        public string KnollLockCoreInfo { get; set; }

        public string KnollReqShipDate { get; set; }

        /// <summary>
        /// Header notes are five fixed columns rather than a list, so a sixth note needs a new
        /// property and column.
        /// </summary>
        public string HeaderNotes1 { get; set; }

        public string HeaderNotes2 { get; set; }

        public string HeaderNotes3 { get; set; }

        public string HeaderNotes4 { get; set; }

        public string HeaderNotes5 { get; set; }

        public int? KnollEndUserContactId { get; set; }

        public int? KnollDealerContactId { get; set; }

        public DateTime? SentOfdadate { get; set; }

        public string Hmifonumber { get; set; }

        public short? UseAcksThisPo { get; set; }

        public short? AutoCalcQtyUsed { get; set; }

        public short? RevWipused { get; set; }

        public string SubmissionType { get; set; }

        public string LynxId { get; set; }

        public string LynxUrl { get; set; }

        public DateTime? LastStatusCheck { get; set; }

        public string ZalvovexOrderId { get; set; }

        public string Ofdastatus { get; set; }

        public int? CheckedOutBy { get; set; }

        public int? OfdasubmittedBy { get; set; }

        public DateTime? OfdasubmittedDate { get; set; }

        public DateTime? UserNotificationDate { get; set; }

        public string Hmipoidentifier { get; set; }

        public string HmiomuniqueKey { get; set; }

        public string HmipostatusUri { get; set; }

        public string HmisalesOrderStatusUri { get; set; }

        public string HmifunctionalAcknowledgmentXml { get; set; }

        public string OfdaerrorReview { get; set; }

        public short? QtyCalculated { get; set; }

        public short? Duplicate { get; set; }

        public string ShipTerms { get; set; }

        public short? StandardDiscount { get; set; }

        public string TekPin { get; set; }

        public string RefNum1 { get; set; }

        public string RefNum2 { get; set; }

        public short? SameAsBillTo { get; set; }

        public string Cbdcontact { get; set; }

        public string CbdhoursBefore { get; set; }

        public string Cbdphone { get; set; }

        public string AfterHrsContact { get; set; }

        public string AfterHrsPhone { get; set; }

        public string TekComments { get; set; }

        public short? UseShipToFix { get; set; }

        public short? NoLsetrequired { get; set; }

        public string TekPotype { get; set; }

        public int? TekDealerContactId { get; set; }

        public int? TekAltContactId { get; set; }

        public string TekShipType { get; set; }

        public int? TekShipToId { get; set; }

        public int? TekBillToId { get; set; }

        public string TekSqnumber { get; set; }

        public int? TekDealerId { get; set; }

        public string TekBillType { get; set; }

        public string TekBillTypeValue { get; set; }

        public string OFDAShippingRequests { get; set; }
        
        /// <summary>
        /// Maps to SalesCreditCode with room for 15 characters.
        /// </summary>
        [Column("SalesCreditCode")]
        [StringLength(15)]
        public string SalesCreditCode { get; set; }

        /// <summary>
        /// These delivery flags are non-nullable, so an unset flag is false.
        /// </summary>
        [Column("Appointment")]
        public bool Appointment { get; set; }

        [Column("ProofOfDelivery")]
        public bool ProofOfDelivery { get; set; }

        [Column("ExportPapers")]
        public bool ExportPapers { get; set; }

        [Column("DriverAssist")]
        public bool DriverAssist { get; set; }

        [Column("RampRequested")]
        public bool RampRequested { get; set; }

        [Column("InsideDelivery")]
        public bool InsideDelivery { get; set; }

        /// <summary>
        /// Received and acknowledged percentages are stored values; nothing here computes them from
        /// lines or acknowledgements, and null means no value was recorded.
        /// </summary>
        public double? ReceivedPercent { get; set; }
        
        public int? ReceivedByID { get; set; }

        public double? AcknowledgedPercent { get; set; }
        
        /// <summary>
        /// Two foreign keys point at Companies, so each navigation names its key explicitly to keep
        /// the vendor and company links apart.
        /// </summary>
        [ForeignKey("VendorId")]
        public Companies Vendor { get; set; }

        [ForeignKey("CompanyId")]
        public Companies Company { get; set; }

        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }

        [ForeignKey("ProjectOrderId")]
        public ProjectOrderEntry Order { get; set; }

        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }

        [ForeignKey("ServiceTicketId")]
        public ServiceTickets ServiceTicket { get; set; }

        /// <summary>
        /// Paired with each line's PurchaseOrder navigation; not initialized, so it is null until
        /// loaded.
        /// </summary>
        [InverseProperty("PurchaseOrder")]
        public List<ProjectPurchaseOrderItems> PurchaseOrderItems { get; set; }

        /// <summary>
        /// Paired with each acknowledgement's PurchaseOrder navigation; null until loaded.
        /// </summary>
        [InverseProperty("PurchaseOrder")]
        public List<ProjectPurchaseOrderAcknowledgements> VendorAcknowledgments { get; set; }
        
        /// <summary>
        /// Paired with the ProjectPurchaseOrder navigation on each invoice; null until loaded.
        /// </summary>
        [InverseProperty("ProjectPurchaseOrder")]
        public List<Poinvoices> VendorInvoices { get; set; }
        
        /// <summary>
        /// Not stored; a caller-filled map from an int key to a flag, null until set.
        /// </summary>
        [NotMapped]
        public Dictionary<int, bool> Documents { get; set; }
        // Columns, links and values the data layer's callers use.
        public int BillingInvoiceId { get; set; }
        public string CloseOfdaNotes { get; set; }
        public DateTime? CloseOfdaNotSend { get; set; }
        public string Comments { get; set; }
        public string CommitCommissions { get; set; }
        public string CommittedPriceUpdates { get; set; }
        public Contacts Contact { get; set; }
        public int ContactId { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string Fob { get; set; }
        public int Free { get; set; }
        public int FromWarehouseId { get; set; }
        public InvoicePo InvoicePo { get; set; }
        public DateTime? LastPoDate { get; set; }
        public string LastPoStatus { get; set; }
        public string LastPoSummary { get; set; }
        public int ModuleId { get; set; }
        public string NoSpaceAllocated { get; set; }
        public bool NotCost { get; set; }
        public int OrderId { get; set; }
        public string PoNumber { get; set; }
        public DateTime? SentTransferPonumberOn { get; set; }
        public ShippingMethod ShippingMethod { get; set; }
        public int StandingOrder { get; set; }
        public string Terms { get; set; }
        public ToWarehouse ToWarehouse { get; set; }
        public int? ToWarehouseId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? AddDate { get; set; }
        public string ExpDocNum { get; set; }
        public bool IsPocheck { get; set; }
        public string Ponum { get; set; }
        public string Potot { get; set; }
        public string ReimbursableExpense { get; set; }
        public string ShipMethod { get; set; }
        public int? SiteContactId { get; set; }
        public string TransferPonumber { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? AdjustedCost { get; set; }
        public decimal AdjustedListPrice { get; set; }
        public decimal? AdjustedTotal { get; set; }
        /// <summary>
        /// Non-nullable approval flags are false when not set.
        /// </summary>
        public bool CustomerApprovalRequired { get; set; }
        public bool CustomerApprovedPurchaseOrdersGetAdjusted { get; set; }
        public string CustomerImpactStatement { get; set; }
        public string InvoiceNumber { get; set; }
        public string NoTax { get; set; }
        public string PonumberForShipping { get; set; }
        public string PonumberSuppliedBuyer { get; set; }
        public int? QuotedCost { get; set; }
        public SiteContact SiteContact { get; set; }

        /// <summary>A live PO not yet received whose acknowledged (else requested) ship date has passed.</summary>
        public bool IsOverdue() => Deleted == 0 && ReceivedDate == null && (AckShipDate ?? RequestedShipDate) < DateTime.Today;
    }
}

