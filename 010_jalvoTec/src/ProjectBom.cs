/*
 * Entity for a bill of materials within a project, attached to a project option and phase. Its
 * parts come back through Items, and quote rows link to it through QuoteBOMs and QuoteItems, each
 * matched by InverseProperty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class ProjectBom
{
    [ForeignKey("ProjectOptionId")]
    public ProjectOptions? ParentOption { get; set; }

    [ForeignKey("ProjectPhaseId")]
    public ProjectPhases? ParentPhase { get; set; }

    [InverseProperty("ParentBOM")]
    public List<ProjectBomitems>? Items { get; set; }

    [InverseProperty("Bom")]
    public List<ProjectQuoteBom>? QuoteBOMs { get; set; }

    [InverseProperty("ProjectBom")]
    public List<ProjectQuoteBomitems>? QuoteItems { get; set; }

    public int ProjectBomid { get; set; }

    public int ProjectId { get; set; }

    /// <summary>
    /// Both ids are plain ints, so EF treats ParentOption and ParentPhase as required even though
    /// the navigations are nullable.
    /// </summary>
    public int ProjectOptionId { get; set; }

    public int ProjectPhaseId { get; set; }

    public int UserId { get; set; }

    public DateTime CreateDate { get; set; }

    public string? Bomname { get; set; }

    public short Starters { get; set; }

    public short Adders { get; set; }

    public short Rws { get; set; }

    public short? Deleted { get; set; }

    public short? RowHeight { get; set; }

    public byte[]? Picture { get; set; }
}
