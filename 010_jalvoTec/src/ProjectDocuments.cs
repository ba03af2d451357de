/*
 * Entity for a document stored against a project, holding the file bytes together with
 * descriptive, security and retention fields.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public partial class ProjectDocuments
{
    public int ProjectDocumentId { get; set; }

    public int ProjectId { get; set; }

    public string DocumentName { get; set; } = null!;

    public string OriginalFileName { get; set; } = null!;

    public string DocumentType { get; set; } = null!;

    public short CurrentDocument { get; set; }

    public DateTime CreateDate { get; set; }

    public string CreatedBy { get; set; } = null!;

    public int UserId { get; set; }

    public short Pub { get; set; }

    public short CustomerViewable { get; set; }

    /// <summary>
    /// The whole file content is held in this property, so loading a ProjectDocuments row also
    /// loads its bytes.
    /// </summary>
    public byte[] Document { get; set; } = null!;

    public string? FileExtension { get; set; }
    
    public string? Keywords { get; set; }

    public DateTime? ModifiedDate { get; set; }

    public string? ModifiedBy { get; set; }

    public string? SecurityLevel { get; set; }

    public DateTime? RetentionDate { get; set; }

    public int? Size { get; set; }

    public short? IsGalleryImage { get; set; }
    
    /// <summary>
    /// The attribute makes the ProjectId property the foreign key for this navigation; the null!
    /// initializer only silences nullable warnings, so the navigation is still null unless EF loads
    /// it.
    /// </summary>
    [ForeignKey("ProjectId")]
    public Projects Project { get; set; } = null!;

    /// <summary>
    /// Names UserId as the foreign key to Users, so the creating user is linked by id and not by
    /// the CreatedBy string.
    /// </summary>
    [ForeignKey("UserId")]
    public Users CreatedByUser { get; set; } = null!;
}
