/*
 * Describes one stored company document or folder row as an EF Core entity. The row holds file
 * bytes, name, type, extension, original file name, size, keywords, creator and last editor,
 * public and customer-visible flags, security level and revision data. ParentId holds the id of
 * another entry, and IsFolder marks whether the row is a folder. Company and CreatedByUser are
 * bound through [ForeignKey] to the non-nullable CompanyId and UserId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public partial class MyCompanyDocuments
{
    [ForeignKey("CompanyId")]
    public Companies? Company { get; set; }

    [ForeignKey("UserId")]
    public Users? CreatedByUser { get; set; }

    [Key]
    [Column("MyCompanyDocumentID")]
    public int MyCompanyDocumentId { get; set; }

    [Column("ParentID")]
    public int? ParentId { get; set; }

    [Required]
    [Column("CompanyID")]
    public int CompanyId { get; set; }

    [Required]
    [StringLength(50)]
    public string DocumentType { get; set; } = null!;

    /// <summary>
    /// [Required] on the short, int and DateTime properties adds no check, because a value type is
    /// never null, so 0 or a default date still passes validation.
    /// </summary>
    [Required]
    public short IsFolder { get; set; }

    [Required]
    [StringLength(255)]
    public string DocumentName { get; set; } = null!;

    [Required]
    [StringLength(500)]
    public string Extension { get; set; } = null!;

    [Required]
    [Column(TypeName = "datetime")]
    public DateTime CreateDate { get; set; }

    [Required]
    [StringLength(50)]
    public string CreatedBy { get; set; } = null!;

    [Required]
    [Column("UserID")]
    public int UserId { get; set; }

    /// <summary>
    /// Document may be null, so a row can exist without file content. image and text (on Keywords)
    /// are SQL Server's legacy large-object types, and the full bytes load whenever the entity is
    /// queried without a projection.
    /// </summary>
    [Column(TypeName = "image")]
    public byte[]? Document { get; set; }

    [Required]
    [StringLength(500)]
    public string OriginalFileName { get; set; } = null!;

    /// <summary>
    /// Pub, CustomerViewable, IsFolder and CurrentDocument are shorts rather than bools, so callers
    /// compare them with numbers.
    /// </summary>
    [Required]
    public short Pub { get; set; }

    [Required]
    public short CustomerViewable { get; set; }

    [Required]
    [StringLength(50)]
    public string SecurityLevel { get; set; } = null!;

    [StringLength(85)]
    public string? RevisionNumber { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? RevisionDate { get; set; }

    [Required]
    public short CurrentDocument { get; set; }

    [Column(TypeName = "text")]
    public string? Keywords { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ModifiedDate { get; set; }

    [StringLength(85)]
    public string? ModifiedBy { get; set; }

    public int? Size { get; set; }
}
