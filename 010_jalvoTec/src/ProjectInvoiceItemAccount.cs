/*
 * Entity for one split of a ProjectPayments row (Invoice) onto an Accounts row, with amount, tax
 * code, discount and credit, optionally under an accounting class and a received-payment credit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class ProjectInvoiceItemAccount
{
    [ForeignKey("InvoiceId")]
    public ProjectPayments Invoice { get; set; }

    [ForeignKey("AccountId")]
    public Accounts Account { get; set; }

    [ForeignKey("ClassId")]
    public AccountingClasses? Class { get; set; }

    [ForeignKey("CreditId")]
    public ProjectPaymentsReceived? ParentCredit { get; set; }

    [Key]
    public int ProjectInvoiceItemAccountId { get; set; }

    public int InvoiceId { get; set; }

    public int AccountId { get; set; }

    public decimal Amount { get; set; }

    public int MbpartObjectId { get; set; }

    public short Taxable { get; set; }

    /// <summary>
    /// ClassId and CreditId are nullable, so Class and ParentCredit may be null, while InvoiceId
    /// and AccountId are plain ints that make Invoice and Account required.
    /// </summary>
    public int? ClassId { get; set; }

    public decimal? DiscountAmount { get; set; }

    public decimal? CreditAmount { get; set; }

    public string TxnLineId { get; set; }

    public string TaxCode { get; set; }

    public int? Poid { get; set; }

    public int? CreditId { get; set; }
    // Columns, links and values the data layer's callers use.
    public DateTime CreateDate { get; set; }
    public int DepartmentID { get; set; }
    public string Memo1 { get; set; }
    public int QBListID { get; set; }
    public int QBTxnLineID { get; set; }
}
