using System;

namespace jalvoTec;

/// <summary>
/// Represents a single double entry transaction
/// which should be reflected in the company's accounting system.
/// </summary>
public class JournalEntry
{
    /// <summary>
    /// Debit and credit are both nullable, and nothing here makes exactly one of them non-null.
    /// </summary>
    public int Id { get; set; }
    public int CreatedById { get; set; }
    public DateTime CreateDate { get; set; }
    public bool SentToAccountingSystem { get; set; }
    public int AccountId { get; set; }

    public DateTime TransactionDate { get; set; }
    public decimal? DebitAmount { get; set; }
    public decimal? CreditAmount { get; set; }
    public int? ProjectOrderId { get; set; }
    /// <summary>
    /// ReferenceObjectId is only meaningful alongside ReferenceObjectType, since it has no key
    /// relationship.
    /// </summary>
    public int? ReferenceObjectId { get; set; }
    public string? ReferenceObjectType { get; set; }
    public string? Note { get; set; }
}
