/*
 * Entity for a vendor invoice (bill) raised against a project purchase order. Its lines come back
 * through InvoiceItems and its account splits through GLAccounts, each paired by InverseProperty
 * with the navigation named on the child type. Amount, tax, freight, credit, discount and USD
 * figures sit on the header, with accounting sync ids and flags held as shorts.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class Poinvoices
{
    [ForeignKey("Poid")]
    public ProjectPurchaseOrders? ProjectPurchaseOrder { get; set; }

    /// <summary>
    /// Filled by EF from PoinvoiceItems rows whose VendorInvoice points here; it is not
    /// initialized, so it stays null on a new object until set or loaded.
    /// </summary>
    [InverseProperty("VendorInvoice")]
    public List<PoinvoiceItems>? InvoiceItems { get; set; }

    [InverseProperty("POInvoice")]
    public List<ProjectVendorInvoiceItemAccount>? GLAccounts { get; set; }

    [ForeignKey("UserId")]
    public Users? CreatedBy { get; set; }

    [ForeignKey("RemitTo")]
    public Companies? RemitToVendor { get; set; }

    [ForeignKey("ProjectId")]
    public Projects? Project { get; set; }

    [Key]
    public int PoinvoiceId { get; set; }

    /// <summary>
    /// Poid is a non-nullable int, so EF treats ProjectPurchaseOrder as a required link even though
    /// the navigation is declared nullable.
    /// </summary>
    public int Poid { get; set; }

    public int UserId { get; set; }

    public DateTime CreateDate { get; set; }

    public string InvoiceNumber { get; set; }

    public DateTime InvDate { get; set; }

    /// <summary>
    /// Amount and Tax are decimal while Gstrate and Pstrate are double, so deriving Gsttax or
    /// Psttax from a rate needs an explicit cast such as (decimal)Gstrate.
    /// </summary>
    public decimal Amount { get; set; }

    public decimal Tax { get; set; }

    public short? SendToAccounting { get; set; }

    public DateTime? DueDate { get; set; }

    public short? Qbinvoice { get; set; }

    public int? RemitTo { get; set; }

    public DateTime? PaidOn { get; set; }

    public string? RemitToAttention { get; set; }

    public string TxnId { get; set; }

    public string TxnIdqbo { get; set; }

    public decimal? CreditAmount { get; set; }

    public decimal? DiscountAmount { get; set; }

    public int? ProjectId { get; set; }

    public bool? Usd { get; set; }

    public decimal? Usdamount { get; set; }

    public decimal? Freight { get; set; }

    public string InventoryMethod { get; set; }

    public short? Other { get; set; }

    public int? CorpDivId { get; set; }

    public string? Memo { get; set; }

    public short? RemoveFromBatch { get; set; }

    public string? Hmiid { get; set; }

    public string? HmiinvoiceId { get; set; }

    public short? IsDeposit { get; set; }

    public string? QbpaidTxnId { get; set; }

    public string? QbpaidType { get; set; }

    public double? Gstrate { get; set; }

    public double? Pstrate { get; set; }

    public decimal? Gsttax { get; set; }

    public decimal? Psttax { get; set; }

    public int? PoinvoiceGstpsttemplateId { get; set; }

    /// <summary>
    /// Defaults to false, so a new bill is not a credit unless a caller sets it.
    /// </summary>
    public bool IsCredit { get; set; } = false;
    // Columns, links and values the data layer's callers use.
    [NotMapped] public List<int> Acknowledgements { get; set; }
    // A new bill is active (1); the reads of bills take active rows only.
    public int Active { get; set; } = 1;
    public int FromDownload { get; set; }
    public int FromPoamendment { get; set; }
    public int IsInventoryInvoice { get; set; }
    public bool IsUpdateItems { get; set; }
    public int ProjectPurchaseOrderSectionId { get; set; }
    public int Taxed { get; set; }
    public int VendorInvoiceRecordType { get; set; }
    // Columns, links and values the data layer's callers use.
    public int ImportedToQb { get; set; }
    public PoinvoiceItems PoinvoiceItems { get; set; }
    // Columns, links and values the data layer's callers use.
    public bool IsLabor { get; set; }
    // Columns, links and values the data layer's callers use.
    public int Poinvoicing { get; set; }
}
