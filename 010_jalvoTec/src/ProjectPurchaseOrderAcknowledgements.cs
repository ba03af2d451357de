/*
 * Maps a vendor's acknowledgement of a purchase order: the acknowledgement number, promised and
 * actual ship dates, tracking, receiving details and delivery group. Each row belongs to one
 * purchase order through Poid and may name the creating user and an invoice. It owns the per-line
 * ProjectPoitemsAckQty rows, which point back through their Acknowledgement navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec;

public class ProjectPurchaseOrderAcknowledgements
{
    [Key]
    [Column("ProjectPOAcknowledgementID")]
    public int ProjectPoacknowledgementId { get; set; }

    /// <summary>
    /// Foreign key for PurchaseOrder; non-nullable, so an acknowledgement cannot be saved without
    /// its order.
    /// </summary>
    [Column("POID")]
    public int Poid { get; set; }

    /// <summary>
    /// Required makes the column non-nullable, and the column holds at most 85 characters.
    /// </summary>
    [Required]
    [StringLength(85)]
    public string AcknowledgementNumber { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? AckShipDate { get; set; }

    [StringLength(1500)]
    public string AckNote { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ShipDate { get; set; }

    [StringLength(128)]
    public string TrackingNumber { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ReceivedDate { get; set; }

    [StringLength(50)]
    public string ReceivedBy { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    /// <summary>
    /// Non-nullable; if never set it holds DateTime.MinValue, which is below the earliest value the
    /// datetime column type accepts, so it must be set before saving.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime CreateDate { get; set; }

    public short TrackOnReceiving { get; set; }

    [StringLength(255)]
    public string BinLocation { get; set; }

    [Column("POInvoiceID")]
    public int? PoinvoiceId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? PlannedDeliveryDate { get; set; }

    /// <summary>
    /// The column name differs from the property name; queries use the property and the table uses
    /// the column, so renaming either side needs the attribute kept in step.
    /// </summary>
    [Column("ZALVEBEXAckID")]
    [StringLength(255)]
    public string HmiackId { get; set; }

    [Column("LynxDocID")]
    [StringLength(125)]
    public string LynxDocId { get; set; }

    public double ItemsShipped { get; set; }

    public double ItemsReceived { get; set; }

    public bool Shipped { get; set; }

    public bool Received { get; set; }

    public int? DeliveryGroup { get; set; }

    [StringLength(50)]
    public string ShipmentType { get; set; }

    [StringLength(50)]
    public string ShippedBy { get; set; }
    
    /// <summary>
    /// Navigation for UserId; null when no user is recorded.
    /// </summary>
    [ForeignKey("UserId")]
    public Users CreatedBy { get; set; }
  
    [ForeignKey("Poid")]
    public ProjectPurchaseOrders PurchaseOrder { get; set; }
    
    [ForeignKey("PoinvoiceId")]
    public Poinvoices Invoice { get; set; }
 
    /// <summary>
    /// Starts empty so lines can be added before the header is saved; EF Core fills it through each
    /// line's Acknowledgement link when loaded.
    /// </summary>
    [InverseProperty("Acknowledgement")]
    public List<ProjectPoitemsAckQty> AcknowledgementItems { get; set; } = new List<ProjectPoitemsAckQty>();

    /// <summary>
    /// Neither stored nor loaded; it stays null until a caller sets it.
    /// </summary>
    [NotMapped]
    public decimal? ReceivableItemsCount { get; set; }
    // Columns, links and values the data layer's callers use.
    public bool Active { get; set; }
    public decimal Amount { get; set; }
    public bool? CustomerAccpted { get; set; }
    public DateTime? IssuedToCustomerOn { get; set; }
    public DateTime? RealOrderDate { get; set; }
    public string SlaconfirmationNumber { get; set; }
    public ProjectEventsCateringOrder ProjectEventsCateringOrder { get; set; }

    public int Deleted { get; set; }
    public InventoryPo Po { get; set; }
    public string VendorNumber { get; set; }
    public DateTime? AcknowledgeDate { get; set; }
    public string Changes { get; set; }
    public string AckFilePath { get; set; }
    public string VendorContact { get; set; }
    public string Acstatus { get; set; }

    /// <summary>
    /// Unmapped alias for Poid: setting PoId to 42 sets Poid to 42, so only the one column is
    /// written.
    /// </summary>
    [NotMapped] public int PoId { get => Poid; set => Poid = value; }
    public string Poidetails { get; set; }
    public ProjectEventTypeItemsOrderItemQuantity ProjectEventTypeItemsOrderItemQuantity { get; set; }
    public int ProjectPoid { get; set; }
    public ProjectPoitem ProjectPoitem { get; set; }
    public int ProjectPoitemId { get; set; }
    public List<ProjectVendorInvoiceItemAccount> ProjectVendorInvoiceItemAccount { get; set; }
    // Columns, links and values the data layer's callers use.
    public DateTime? AckDate { get; set; }
    public decimal? Pototal { get; set; }
    // Columns, links and values the data layer's callers use.
    public DateTime? ModifiedAt { get; set; }
    // Columns, links and values the data layer's callers use.
    public string AckNumber { get; set; }
    public string Comment { get; set; }
    public DateTime? CreatedAt { get; set; }
    public Users CreatedByNavigation { get; set; }
    public DateTime? ExpectedDeliveryDate { get; set; }
    public int? ModifiedBy { get; set; }
    public Users ModifiedByNavigation { get; set; }
}
