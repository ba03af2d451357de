/*
 * Class for one customer order header row, with its lines held in CustomerOrderLines. Nullable
 * types mark values that may be absent. Strings initialised with null! are typed as required but
 * still start null in a new instance. Two keys carry data-annotation ForeignKey attributes that
 * name related entities.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.OFDA;

public class CustomerOrderTab
{
	/// <summary>
	/// The null! initialiser lets the class compile without a constructor, but a new instance still
	/// holds null here until the caller assigns an order number.
	/// </summary>
	public string OrderNo { get; set; } = null!;

	public string? AuthorizeCode { get; set; }

	public string? Contract { get; set; }

	public string? BillAddrNo { get; set; }

	public string? CountryCode { get; set; }

	/// <summary>
	/// This decimal is not nullable, so a row that never sets it holds 0 rather than null.
	/// </summary>
	public decimal PreAccountingId { get; set; }

	/// <summary>
	/// The attribute names CustomerMV as the navigation that this key belongs to.
	/// </summary>
	[ForeignKey("CustomerMV")]
	public string? CustomerNo { get; set; }

	public string? CustomerNoPay { get; set; }

	public string? CustomerNoPayAddrNo { get; set; }

	public string? DeliveryTerms { get; set; }

	public string? DistrictCode { get; set; }

	public string? LanguageCode { get; set; }

	public string? AddrFlag { get; set; }

	public string? MarketCode { get; set; }

	/// <summary>
	/// This is one of several flag strings typed non-null but initialised with null!, so like
	/// OrderNo it reads as null until assigned.
	/// </summary>
	public string CalcDiscBonusFlag { get; set; } = null!;

	/// <summary>
	/// This plain int defaults to 0 when not set.
	/// </summary>
	public int NoteId { get; set; }

	public string? OrderCode { get; set; }

	public string? OrderId { get; set; }

	public string? PrintControlCode { get; set; }

	public string? NoteText { get; set; }

	public string? RegionCode { get; set; }

	/// <summary>
	/// The attribute names PersTab as the navigation that this salesman key belongs to.
	/// </summary>
	[ForeignKey("PersTab")]
	public string? SalesmanCode { get; set; }

	public string? ShipAddrNo { get; set; }

	public string? ShipViaCode { get; set; }

	public string? CrStop { get; set; }

	public string? CustomerPoNo { get; set; }

	public string? CustRef { get; set; }

	public DateTime? DateEntered { get; set; }

	/// <summary>
	/// Because this is a byte, the value is limited to 0 through 255.
	/// </summary>
	public byte DeliveryLeadtime { get; set; }

	public string? ForwardAgent { get; set; }

	public string? LabelNote { get; set; }

	public string OrderConf { get; set; } = null!;

	public string? OrderConfFlag { get; set; }

	public string PackListFlag { get; set; } = null!;

	public string PickListFlag { get; set; } = null!;

	public string? Vat { get; set; }

	public DateTime? WantedDeliveryDate { get; set; }

	public string? InternalPoNo { get; set; }

	public string? CurrencyCode { get; set; }

	public string? PayTermId { get; set; }

	public string? RouteId { get; set; }

	public string? AgreementId { get; set; }

	public string? ForwardAgentId { get; set; }

	public string? InternalDeliveryType { get; set; }

	public string? ExternalRef { get; set; }

	public string? ProjectId { get; set; }

	public string StagedBilling { get; set; } = null!;

	public string? SmConnection { get; set; }

	public string? SchedulingConnection { get; set; }

	public decimal? Priority { get; set; }

	public string? IntrastatExempt { get; set; }

	public decimal? AdditionalDiscount { get; set; }

	public DateTime? PayTermBaseDate { get; set; }

	public string? SummarizedSourceLines { get; set; }

	public decimal? CaseId { get; set; }

	public decimal? TaskId { get; set; }

	public string? ConfirmDeliveries { get; set; }

	public string? CheckSalesGrpDelivConf { get; set; }

	public string? DelayCogsToDelivConf { get; set; }

	public string? CancelReason { get; set; }

	public string? JinsuiInvoice { get; set; }

	public string? AdvPayBlock { get; set; }

	public string? BlockedReason { get; set; }

	public string? SalesContractNo { get; set; }

	public decimal? ContractRevSeq { get; set; }

	public decimal? ContractLineNo { get; set; }

	public decimal? ContractItemNo { get; set; }

	public string ReleasedFromCreditCheck { get; set; } = null!;

	/// <summary>
	/// This amount is not nullable, so it is 0 when not set, unlike the nullable decimals around
	/// it.
	/// </summary>
	public decimal ProposedPrepaymentAmount { get; set; }

	public string PrepaymentApproved { get; set; } = null!;

	public DateTime? ExpectedPrepaymentDate { get; set; }

	public string BackorderOption { get; set; } = null!;

	public string ShipmentCreation { get; set; } = null!;

	public string UsePreShipDelNote { get; set; } = null!;

	public string PickInventoryType { get; set; } = null!;

	public string? VatNo { get; set; }

	public string? TextId { get; set; }

	public string? Rowstate { get; set; }

	public DateTime? Rowversion { get; set; }

	public decimal? MsgSequenceNo { get; set; }

	public decimal? MsgVersionNo { get; set; }

	public string? CurrencyRateType { get; set; }

	public string? DelTermsLocation { get; set; }

	public string? InternalRef { get; set; }

	public string? InternalPoLabelNote { get; set; }

	public string PrintDeliveredLines { get; set; } = null!;

	public string? InstAddress1 { get; set; }

	public string? InstAddress2 { get; set; }

	public string? InstCity { get; set; }

	public string? InstState { get; set; }

	public string? InstZipCode { get; set; }

	public string? ProjName { get; set; }

	public string? Flex1 { get; set; }

	public string? Flex2 { get; set; }

	public string? Flex3 { get; set; }

	public string? Flex4 { get; set; }

	/// <summary>
	/// This is left as null! rather than a new list, so a freshly built order has no collection,
	/// and adding a line before assigning one throws NullReferenceException.
	/// </summary>
	public List<CustomerOrderLineTab> CustomerOrderLines { get; set; } = null!;
}
