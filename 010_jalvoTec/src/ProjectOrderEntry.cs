/*
 * Describes one project order as a mapped entity. It holds header columns, dates, ratings, and
 * accounting and commission figures. It links to its project, quote, customer and delivery
 * company, and it lists the item, purchase order, invoice, installation and commission rows that
 * point back to it, along with one deposit. Mapping attributes tie each link to a scalar key
 * property, and InverseProperty names the reverse side of each list, so names here and on the
 * linked types must stay in step. Non-nullable DateTime columns such as ExtPoDate, UsrCompDate and
 * OrderDate read DateTime.MinValue when never set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace jalvoTec
{
    public class ProjectOrderEntry
    {
        public ProjectOrderEntry()
        {
        }
        /// <summary>
        /// [Key] makes ProjectOrderId the primary key. The constructor sets nothing, so every list
        /// below stays null until it is assigned or loaded.
        /// </summary>
        [Key]
        public int ProjectOrderId { get; set; }
        /// <summary>
        /// ProjectId is the key column for the Project link further down; setting only one of them
        /// can leave the two naming different projects.
        /// </summary>
        public int ProjectId { get; set; }
        public string Name { get; set; }
        public string OrderType { get; set; }
        public string ContractType { get; set; }
        public string TermsofSale { get; set; }
        public string ShipVia { get; set; }
        public string ConfirmedWith { get; set; }
        public string CustomerPo { get; set; }
        /// <summary>
        /// The requested, expected and completion dates are nullable, so an unscheduled order
        /// stores no date rather than a default.
        /// </summary>
        public DateTime? RequestedShip { get; set; }
        public DateTime? RequestedInstallStart { get; set; }
        public DateTime? RequestedComplete { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public int? ModBy { get; set; }
        public DateTime? ModDate { get; set; }
        public int? CompanyId { get; set; }
        public string Attention { get; set; }
        public string AccountingId { get; set; }
        public string TaxCode { get; set; }
        public Int16? ProcessedBy { get; set; }
        public string TrackingNumber { get; set; }
        public int? MbobjectId { get; set; }
        public string CreditCardNum { get; set; }
        public int? ShipTo { get; set; }
        public string ShipToAttention { get; set; }
        public DateTime? ExpectedComplete { get; set; }
        public string CreditCard { get; set; }
        public DateTime? OrderBookDate { get; set; }
        public DateTime? OrderInvoiceDate { get; set; }
        /// <summary>
        /// ProjectQuoteId is nullable, so an order need not come from a quote; it keys the Quote
        /// link.
        /// </summary>
        public int? ProjectQuoteId { get; set; }
        public DateTime? ImplementationCompletedOn { get; set; }
        public decimal? BookingCredit { get; set; }
        public short? OverallRating { get; set; }
        public short? InstallationRating { get; set; }
        public short? SalesRating { get; set; }
        public string OverallComments { get; set; }
        public string InstallationComments { get; set; }
        public string SalesComments { get; set; }
        /// <summary>
        /// RequiresInstallation, QuickQuoteCreated, OrderComplete, PortfolioItem, OrderLocked and
        /// AllProductReceived are nullable Int16 columns, not bool, so code that tests them must
        /// compare numbers and handle null.
        /// </summary>
        public Int16? RequiresInstallation { get; set; }
        public Int16? QuickQuoteCreated { get; set; }
        public Int16? InstallersPerDay { get; set; }
        public Int16? InstallationDays { get; set; }
        public Int16? Trucks { get; set; }
        public string ReferenceDescription { get; set; }
        public string ReferenceDescriptionNonRtf { get; set; }
        public Int16? OrderComplete { get; set; }
        public DateTime? CompletedOn { get; set; }
        public Int16? PortfolioItem { get; set; }
        public int? DeliverTo { get; set; }
        public string DeliverToAttention { get; set; }
        public string ReferenceDescriptionHtml { get; set; }
        public string OrderNote { get; set; }
        public string OrderStatus { get; set; }
        public int? InvWarehouseId { get; set; }
        public Int16? OrderLocked { get; set; }
        public Int16? AllProductReceived { get; set; }
        public DateTime? AllProductReceivedDate { get; set; }
        public string QBListID { get; set; }
        public string QBListIDQBO { get; set; }
        public short? SentToQB { get; set; }
        public Int16 UseAutomations { get; set; }

        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }
        /// <summary>
        /// Quote, Company and DeliverToCompany each use a nullable int key, so any of them may be
        /// absent. CompanyId and DeliverTo both point at Companies, and the explicit key names keep
        /// those two links apart.
        /// </summary>
        [ForeignKey("ProjectQuoteId")]
        public ProjectQuotes Quote { get; set; }
        [ForeignKey("CompanyId")]
        public Companies Company { get; set; }
        [ForeignKey("DeliverTo")]
        public Companies DeliverToCompany { get; set; }

        /// <summary>
        /// ProjectOrderItems pairs with this list through its ProjectOrder link, which is keyed by
        /// ProjectOrderId; the lists below pair through an Order link on their types.
        /// </summary>
        [InverseProperty("ProjectOrder")]
        public List<ProjectOrderItems> OrderItems { get; set; }
        [InverseProperty("Order")]
        public List<ProjectPurchaseOrders> PurchaseOrders { get; set; }
        /// <summary>
        /// CustomerInvoices are the ProjectPayments rows whose Order link, keyed by their
        /// ProjectOrderId, points at this order.
        /// </summary>
        [InverseProperty("Order")]
        public List<ProjectPayments> CustomerInvoices { get; set; }
        [InverseProperty("Order")]
        public List<ProjectInstallationSchedule> Installations { get; set; }
        /// <summary>
        /// Deposit is a single reference, not a list, so at most one Deposits row pairs with this
        /// order through its Order link.
        /// </summary>
        [InverseProperty("Order")]
        public Deposits Deposit { get; set; }
        // Columns, links and values the data layer's callers use.
        public string BillAndShip { get; set; }
        public string BusinessUnit { get; set; }
        public DateTime ExtPoDate { get; set; }
        /// <summary>
        /// IsCanceled is an int, Void a bool and OrderCanceled a string. These are separate
        /// columns, and this class derives none of them from another.
        /// </summary>
        public int IsCanceled { get; set; }
        public DateTime IsCanceledChangeDate { get; set; }
        public bool? IsDoMount { get; set; }
        public bool? IsDoMountInspectionReady { get; set; }
        public bool? IsLeadYorstress { get; set; }
        public bool? LabourPrevailingWage { get; set; }
        public bool? MechanicalInstallation { get; set; }
        public string OrderCanceled { get; set; }
        public DateTime? OrderClosedAt { get; set; }
        public string OrderSent { get; set; }
        public OrderStatusCode OrderStatusCode { get; set; }
        public int? TargetGmq { get; set; }
        public int TaxType { get; set; }
        public int? Tgmqaf { get; set; }
        public int? Tgmqat { get; set; }
        public DateTime UsrCompDate { get; set; }
        // Columns, links and values the data layer's callers use.
        public string BillingStatus { get; set; }
        /// <summary>
        /// The commission and distribution figures are non-nullable decimals, so an order that
        /// never had them set reads 0, not null.
        /// </summary>
        public decimal CommissionableEquipmentCost { get; set; }
        public decimal CommissionableHrlyTax { get; set; }
        public decimal CommissionableLaborCost { get; set; }
        public decimal CommissionAmount { get; set; }
        public string CustomerPoNumber { get; set; }
        public decimal DistEquipmentCost { get; set; }
        public decimal DistHourlyTax { get; set; }
        public decimal DistLaborCost { get; set; }
        public string EquipmentBilled { get; set; }
        public string FinActualLabor { get; set; }
        public string FinComplete { get; set; }
        public string FinLaborSched { get; set; }
        public string FinNonLabor { get; set; }
        public string LaborBilled { get; set; }
        public string OrderCompletedBy { get; set; }
        public string OrderEntrySob { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Unlike the other links, SalesRepUser names no key property here.
        /// </summary>
        [InverseProperty("Order")]
        public List<ProjectCommissions> ProjectCommissions { get; set; }
        public Users SalesRepUser { get; set; }
        public bool? UseProjectsNreorCommfield { get; set; }
        public bool? UsrCommissionableCostMaterial { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Date2 { get; set; }
        public int DivisionId { get; set; }
        public DateTime? LastUpdatedDate { get; set; }
        public DateTime OrderDate { get; set; }
        public string ProjectOrderNumber { get; set; }
        public int? Shippingstateid { get; set; }
        public bool Void { get; set; }
        // Columns, links and values the data layer's callers use.
        public string EMOrderNo { get; set; }
        public string InstallPONo { get; set; }
        public string VendorOrderNo { get; set; }
    }
}
