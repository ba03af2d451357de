/*
 * Maps one vendor-acknowledged line to the ProjectPOItemsAckQty table through Entity Framework
 * Core: the acknowledged quantity, unit price and extended price for one purchase-order item,
 * optionally tied to an acknowledgement header. Child rows for parts, received quantities and
 * invoice items point back here, and two unmapped totals are computed from whichever of those
 * lists were loaded.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec;

[Table("ProjectPOItemsAckQty")]
public class ProjectPoitemsAckQty
{
    [Key]
    [Column("POAckItemID")]
    public int PoackItemId { get; set; }

    /// <summary>
    /// Non-nullable, so every row must name a purchase-order item, reached through
    /// PurchaseOrderItem.
    /// </summary>
    [Column("ProjectPOItemID")]
    public int ProjectPoitemId { get; set; }

    /// <summary>
    /// Nullable, so a row can exist before it is linked to an acknowledgement header.
    /// </summary>
    [Column("ProjectPOAcknowledgementID")]
    public int? ProjectPoacknowledgementId { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? AcknowledgedQty { get; set; }

    [Column(TypeName = "money")]
    public decimal? AcknowledgedPrice { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? AcknowledgedExtPrice { get; set; }

    public short? Validated { get; set; }

    [Column("MFGLineNumber")]
    [StringLength(50)]
    public string MfglineNumber { get; set; }

    public short? OptionsError { get; set; }

    [Column("OptsFromXML", TypeName = "text")]
    public string OptsFromXml { get; set; }

    [Column("RevWIPAckProjectPaymentID")]
    public int? RevWipackProjectPaymentId { get; set; }

    public double PartsShipped { get; set; }

    public double PartsReceived { get; set; }

    public bool Shipped { get; set; }

    public bool Received { get; set; }

    public int? DeliveryGroup { get; set; }
    
    [ForeignKey("ProjectPoitemId")]
    public ProjectPurchaseOrderItems PurchaseOrderItem { get; set; }

    [ForeignKey("ProjectPoacknowledgementId")]
    public ProjectPurchaseOrderAcknowledgements Acknowledgement { get; set; }
  
    [InverseProperty("ParentItem")]
    public List<ProjectPOItemsAckQtyParts> Parts { get; set; }
    
    /// <summary>
    /// Counts only loaded parts; when Parts was not included it is null and this reports 0, not the
    /// stored count.
    /// </summary>
    [NotMapped]
    public int PartsCount => Parts?.Count ?? 0;

    [InverseProperty("AckItem")]
    public List<ProjectPurchaseOrderItemsAckQtyReceived> ReceivedParts { get; set; }
    
    /// <summary>
    /// Sums ReceivedQty over the loaded ReceivedParts, e.g. rows of 2 and 3 give 5; when the list
    /// is null the result is 0.
    /// </summary>
    [NotMapped]
    public decimal ReceivedQty => 
        ReceivedParts is { } parts 
            ? parts.Sum(x => x.ReceivedQty) 
            : 0;

    /// <summary>
    /// Starts as an empty list, unlike Parts and ReceivedParts, which stay null until loaded or
    /// assigned.
    /// </summary>
    [InverseProperty("AckItem")]
    public List<PoinvoiceItems> InvoiceItems { get; set; } = new();
    // Columns, links and values the data layer's callers use.
    public string Description { get; set; }
    public ProjectPoacknowledgement ProjectPoacknowledgement { get; set; }
    public ProjectPoitem ProjectPoitem { get; set; }
}
