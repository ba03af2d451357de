/*
 * Entity for one line of a vendor invoice, tying the invoiced quantity and cost to a purchase
 * order item, its acknowledgement line and the parent Poinvoices row. Poinvoices.InvoiceItems
 * reaches these rows through VendorInvoice by InverseProperty, so PoinvoiceId is the value that
 * groups lines under a bill. GST and PST rates and amounts sit on each line beside their tax
 * account ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class PoinvoiceItems
{
    [ForeignKey("Poid")]
    public ProjectPurchaseOrders PurchaseOrder { get; set; }

    [ForeignKey("PoackItemId")]
    public ProjectPoitemsAckQty AckItem { get; set; }

    [ForeignKey("PoinvoiceId")]
    public Poinvoices VendorInvoice { get; set; }

    [ForeignKey("ProjectPoitemId")]
    public ProjectPurchaseOrderItems POItem { get; set; }

    public int PoinvoiceItemId { get; set; }

    /// <summary>
    /// Non-nullable, so every line must name a purchase order item; PoackItemId and PoinvoiceId are
    /// nullable, which leaves AckItem and VendorInvoice optional.
    /// </summary>
    public int ProjectPoitemId { get; set; }

    public int? PoackItemId { get; set; }

    public decimal InvoiceQty { get; set; }

    public decimal? CostEach { get; set; }

    public decimal? TotalCost { get; set; }

    public int? AccountId { get; set; }

    public int? ProjectPoacknowledgementId { get; set; }

    public int? Poid { get; set; }

    public int? PoinvoiceId { get; set; }

    public int? UserId { get; set; }

    public int? RevWipprojectPaymentId { get; set; }

    public double? GsttaxRate { get; set; }

    public double? PsttaxRate { get; set; }

    public double? Gsttax { get; set; }

    public double? Psttax { get; set; }

    public int? GsthsttaxAccountId { get; set; }

    public int? PstqsttaxAccountId { get; set; }
    // Columns, links and values the data layer's callers use.
    // A new line is active (1); a bill reopened reads its active lines only.
    public int Active { get; set; } = 1;
    public decimal? AmountWithUnitPriceQuantity { get; set; }
    public string InvoiceNumber { get; set; }
    public int InvPurchasingAccount { get; set; }
    public Po Po { get; set; }
    [Key]
    public int PurchaseOrderInvoiceId { get; set; }
    public DateTime QbsyncDate { get; set; }
    public decimal? TaxAmount { get; set; }
    public bool TaxFlag { get; set; }
    public bool TaxIncludedCost { get; set; }
}
