/*
 * Describes one file attached to a service ticket as an EF Core entity. The row holds the file
 * bytes, names, type and extension, creator and last editor, public and customer-visible flags,
 * security level, size and retention date. ServiceTicket and CreatedByUser are bound through
 * [ForeignKey] to the non-nullable ServiceTicketId and UserId, so each document must belong to a
 * ticket and a user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public partial class ServiceTicketDocuments
{
    [ForeignKey("ServiceTicketId")]
    public ServiceTickets? ServiceTicket { get; set; }

    [ForeignKey("UserId")]
    public Users? CreatedByUser { get; set; }

    [Key]
    public int ServiceTicketDocumentId { get; set; }

    public int ServiceTicketId { get; set; }

    [Required]
    [StringLength(255)]
    public string DocumentName { get; set; } = null!;

    /// <summary>
    /// OriginalFileName is capped at 125 characters, so a longer upload name fails StringLength
    /// validation.
    /// </summary>
    [Required]
    [StringLength(125)]
    public string OriginalFileName { get; set; } = null!;

    [Required]
    [StringLength(85)]
    public string DocumentType { get; set; } = null!;

    public short CurrentDocument { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime CreateDate { get; set; }

    [Required]
    [StringLength(45)]
    public string CreatedBy { get; set; } = null!;

    public int UserId { get; set; }

    public short Pub { get; set; }

    public short CustomerViewable { get; set; }

    /// <summary>
    /// Document is required here, unlike the nullable file column of MyCompanyDocuments. An empty
    /// array still passes [Required], which only rejects null for arrays.
    /// </summary>
    [Required]
    [Column(TypeName = "image")]
    public byte[] Document { get; set; } = null!;

    [StringLength(125)]
    public string? FileExtension { get; set; }

    [Column(TypeName = "text")]
    public string? Keywords { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ModifiedDate { get; set; }

    [StringLength(85)]
    public string? ModifiedBy { get; set; }

    /// <summary>
    /// SecurityLevel is capped at 12 characters and may be null here, whereas MyCompanyDocuments
    /// requires it with room for 50.
    /// </summary>
    [StringLength(12)]
    public string? SecurityLevel { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? RetentionDate { get; set; }

    public int? Size { get; set; }
}
