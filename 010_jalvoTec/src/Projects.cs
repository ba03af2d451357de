/*
 * Stores one project row: the customer company, job number and name, sales pipeline values, order
 * and install dates, completion, cancellation and hold states, pictures, and money totals.
 * ProjectId is the key, and the [NotMapped] ID property reads and writes ProjectId, so code using
 * either name sees one value. Company, CreatedBy and CorporateDivision resolve through CompanyId,
 * UserId and CorporateDivisionId, while SalesPeople, TeamMembers and Scope hang off the project.
 * The later blocks add more columns and values. Several of them are non-nullable strings with no
 * initializer, and these are null until assigned.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class Projects
    {
        [Key]
        public int ProjectId { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public DateTime Createdate { get; set; }
        public string ProjectName { get; set; } = null!;
        public string JobNumber { get; set; } = null!;
        public string? ProjectType { get; set; }
        public string? ProjectStatus { get; set; }
        /// <summary>
        /// ProbabilityPercent and Probability are separate columns, one numeric and one text.
        /// Setting one leaves the other unchanged.
        /// </summary>
        public double ProbabilityPercent { get; set; }
        public string? Probability { get; set; }
        public DateTime? QuoteDate { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so a new object holds DateTime.MinValue here until a
        /// date is loaded or assigned.
        /// </summary>
        public DateTime DecisionDate { get; set; }
        /// <summary>
        /// A plain decimal that reads 0 when unset. ApproxProfit below behaves the same way.
        /// </summary>
        public decimal ApproxValue { get; set; }
        public short TaxExempt { get; set; }
        public short Gsa { get; set; }
        public string? OrderType { get; set; }
        public string? ContractType { get; set; }
        public string? TermsofSale { get; set; }
        public string? ShipVia { get; set; }
        public string? ConfirmedWith { get; set; }
        public string? CustomerPo { get; set; }
        public DateTime? RequestedShip { get; set; }
        public DateTime? RequestedInstallStart { get; set; }
        public DateTime? RequestedComplete { get; set; }
        public DateTime? BookDate { get; set; }
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// The Completed and Cancelled flags each sit beside their own date, user and reason
        /// columns. Setting a flag does not fill those columns.
        /// </summary>
        public short Completed { get; set; }
        public DateTime? CompletedDate { get; set; }
        public short Cancelled { get; set; }
        public string? CancelledBy { get; set; }
        public DateTime? CancelledDate { get; set; }
        public string? CancelledReason { get; set; }
        public short CollaborationProject { get; set; }
        public short OnInstallationCalendar { get; set; }
        public short? SendToTellevan { get; set; }
        public string? ProductTypes { get; set; }
        public int? SalesLeadId { get; set; }
        public short? FreezeBookingCredit { get; set; }
        public DateTime? InstallationCompletedOn { get; set; }
        public short? RequiresInstallation { get; set; }
        public short? ActualLaborCommissionable { get; set; }
        public short? PoolCompany { get; set; }
        public DateTime? InstallReportPrintedOn { get; set; }
        public int? MbobjectId { get; set; }
        public DateTime? ExpectedComplete { get; set; }
        public string? QblistId { get; set; }
        public string? QblistIdQBO { get; set; }
        public short? AllProductReceived { get; set; }
        public DateTime? AllProductReceivedDate { get; set; }
        public short? RegisteredProject { get; set; }
        public string? CustomerType { get; set; }
        public short? HotJob { get; set; }
        public string? UserSubmitted { get; set; }
        public DateTime? UserSubmittedDate { get; set; }
        public int? CorporateDivisionId { get; set; }
        public string? HotJobReason { get; set; }
        public string? HotJobAssignedBy { get; set; }
        public DateTime? HotJobDate { get; set; }
        public short? WebCustomer { get; set; }
        /// <summary>
        /// OnHold is a nullable flag with separate reason, user and date columns, like the HotJob
        /// group above. Each of these columns is set independently.
        /// </summary>
        public short? OnHold { get; set; }
        public string? OnHoldReason { get; set; }
        public string? OnHoldBy { get; set; }
        public DateTime? OnHoldDate { get; set; }
        public int? FurnitureDealerId { get; set; }
        public string? FurnitureContact { get; set; }
        public int? ArchitectId { get; set; }
        public string? ArchitectContact { get; set; }
        public string? ProjectManager { get; set; }
        public string? VendorsOnProject { get; set; }
        public DateTime? NextTouchDate { get; set; }
        public string? NextTouchType { get; set; }
        /// <summary>
        /// Pictures are stored as raw bytes. SmallMainPicture is a separate column, so replacing
        /// MainPicture leaves the small picture as it was.
        /// </summary>
        public byte[]? MainPicture { get; set; }
        /// <summary>
        /// A plain nullable id. No navigation for it is declared in this class.
        /// </summary>
        public int? ParentId { get; set; }
        public string? JobNumExtended { get; set; }
        public string? OppNotes { get; set; }
        public string? SalesStage { get; set; }
        public decimal? EstimatedGp { get; set; }
        public byte[]? SmallMainPicture { get; set; }
        public string? TouchTypeOutlookId { get; set; }
        public string? Designer { get; set; }
        public short UseOriginSalesTax { get; set; }
        public DateTime? EstOrderDate { get; set; }
        public DateTime? EstInstallDate { get; set; }
        public DateTime? EstCompletionDate { get; set; }
        public short? JobFullyScheduled { get; set; }
        public decimal ApproxProfit { get; set; }
        public short UseAutomations { get; set; }
        /// <summary>
        /// [ForeignKey] on each navigation names the id property that holds its key.
        /// CorporateDivision is nullable because CorporateDivisionId is nullable.
        /// </summary>
        [ForeignKey("CorporateDivisionId")]
        public CorporateDivision? CorporateDivision { get; set; }
        [ForeignKey("CompanyId")]
        public Companies Company { get; set; } = null!;
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; } = null!;
        public List<ProjectSalesPeople>? SalesPeople { get; set; }
        /// <summary>
        /// [InverseProperty("Project")] pairs TeamMembers and Scope with a Project navigation on
        /// ProjectTeams and ProjectScope. Scope is a single reference, so a project exposes at most
        /// one scope through it.
        /// </summary>
        [InverseProperty("Project")]
        public List<ProjectTeams> TeamMembers { get; set; } = null!;
        [InverseProperty("Project")]
        public ProjectScope Scope { get; set; } = null!;
        // Columns, links and values the data layer's callers use.
        public decimal ActualPartCost { get; set; }
        public decimal AdditionsSalesTax { get; set; }
        /// <summary>
        /// This string and the similar ones that follow have no initializer. On a new object they
        /// are null despite their non-nullable type.
        /// </summary>
        public string Address { get; set; }
        public string BusinessUnit { get; set; }
        public string City { get; set; }
        public int? CoordinatorUserID { get; set; }
        public string CriticalDeliveryFlag { get; set; }
        public int CustomerId { get; set; }
        public string DateInstalled { get; set; }
        public int? DesignerUserID { get; set; }
        public int IsOpen { get; set; }
        public string Name { get; set; }
        public string ProjectAdmin { get; set; }
        public string ProjectDescription { get; set; }
        public string ProjectNumber { get; set; }
        public int? RoomDesignUserID { get; set; }
        public int? SalesUserID { get; set; }
        public string State { get; set; }
        /// <summary>
        /// StatusCode has no [ForeignKey] attribute. Its pairing with StatusCodeId rests on the
        /// data layer's naming conventions.
        /// </summary>
        public StatusCode StatusCode { get; set; }
        public int? StatusCodeId { get; set; }
        public decimal TotalAmountReceived { get; set; }
        public decimal TotalSalePrice { get; set; }
        public string Zip { get; set; }
        // Columns, links and values the data layer's callers use.
        public Companies Branch { get; set; }
        /// <summary>
        /// CreatedDate is nullable and separate from Createdate above. The two are independent
        /// values with differently cased names.
        /// </summary>
        public DateTime? CreatedDate { get; set; }
        public string JobName { get; set; }
        public DateTime? OpenDate { get; set; }
        public DateTime? SchedCompDate { get; set; }
        // Columns, links and values the data layer's callers use.
        public string BillAndShip { get; set; }
        /// <summary>
        /// Because it is not mapped, ID adds no column and simply forwards to ProjectId. For
        /// example, setting ID to 42 makes ProjectId 42, and reading ID then returns 42.
        /// </summary>
        [NotMapped] public int ID { get => ProjectId; set => ProjectId = value; }
        // Columns, links and values the data layer's callers use.
        public string Code { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so it starts at DateTime.MinValue on a new object.
        /// </summary>
        public DateTime ProjectDate { get; set; }

        /// <summary>
        /// The purchase-order grid's service-price text for the project, "+" for its long-term and
        /// "-" for its short-term service. No column of this model holds a service price, so the
        /// text is empty; nothing reads it back.
        /// </summary>
        public string Average(string sign) => "";

        // The project's work type and its soonest labor rate, which the PO screens read.
        public WorkType WorkType { get; set; }
        /// <summary>
        /// A null value means no soonest rate is held for the project.
        /// </summary>
        public decimal? RateScheduleSoonest { get; set; }
    }
}

