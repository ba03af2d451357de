/*
 * Describes one journal cost entry as an EF Core entity. The entry is an amount of a given type
 * charged to a project, project order or service ticket, with the creating user, a vendor, a
 * corporate division, a credit card charge detail and credit and debit accounts and classes for
 * posting. Each navigation is bound by [ForeignKey] to the matching scalar id. Only UserId is
 * non-nullable, so the creator link is required while the others may be absent.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public partial class JournalCosts
{
    [ForeignKey("ProjectId")]
    public Projects? Project { get; set; }

    [ForeignKey("ProjectOrderId")]
    public ProjectOrderEntry? Order { get; set; }

    [ForeignKey("ServiceTicketId")]
    public ServiceTickets? ServiceTicket { get; set; }

    /// <summary>
    /// CreatedBy is tied to the non-nullable UserId, making the user link required. The = null!
    /// initializer leaves it null until EF Core loads it or code sets it.
    /// </summary>
    [ForeignKey("UserId")]
    public Users CreatedBy { get; set; } = null!;

    /// <summary>
    /// Two Accounts and two AccountingClasses navigations point at the same tables through
    /// different keys, one pair for the credit side and one for the debit side. Naming each key
    /// keeps EF Core from merging them into one relationship.
    /// </summary>
    [ForeignKey("QbcreditAccountId")]
    public Accounts? CreditAccount { get; set; }

    [ForeignKey("QbdebitAccountId")]
    public Accounts? DebitAccount { get; set; }

    [ForeignKey("QbcreditClassId")]
    public AccountingClasses? CreditClass { get; set; }

    [ForeignKey("QbdebitClassId")]
    public AccountingClasses? DebitClass { get; set; }

    [ForeignKey("CreditCardChargeExpenseId")]
    public CreditCardChargeDetails? CreditChargeDetails { get; set; }

    [ForeignKey("CorporateDivisionId")]
    public CorporateDivision? CorpDiv { get; set; }

    [ForeignKey("VendorId")]
    public Companies? Vendor { get; set; }

    public int JournalCostId { get; set; }

    public string JournalCostType { get; set; } = null!;

    public decimal JournalCost { get; set; }

    public int? ProjectId { get; set; }

    public int? ProjectOrderId { get; set; }

    public int? ServiceTicketId { get; set; }

    public string? Note { get; set; }

    public int UserId { get; set; }

    public DateTime? CreateDate { get; set; }

    public DateTime? TransactionDate { get; set; }

    public int? QbcreditAccountId { get; set; }

    public int? QbcreditClassId { get; set; }

    public int? QbdebitAccountId { get; set; }

    public int? QbdebitClassId { get; set; }

    /// <summary>
    /// CommissionableCost and SentToQb are nullable shorts rather than bools, so callers compare
    /// them with numbers and must handle null as its own case.
    /// </summary>
    public short? CommissionableCost { get; set; }

    public short? SentToQb { get; set; }

    public int? CorporateDivisionId { get; set; }

    public int? CreditCardChargeExpenseId { get; set; }

    public int? VendorId { get; set; }

}
