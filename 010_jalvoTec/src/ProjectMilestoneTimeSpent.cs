/*
 * Entity for one timed work interval on a project milestone, with start and optional end times,
 * duration, pay rate, employee cost and optional project, service ticket or agreement ids.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class ProjectMilestoneTimeSpent
{
    [ForeignKey("ProjectMilestoneId")]
    public ProjectMilestones? parentActionItem { get; set; }

    public int ProjectMilestoneId { get; set; }

    public int ProjectMilestoneTimerId { get; set; }

    public DateTime StartTime { get; set; }

    /// <summary>
    /// Nullable, so a row can be saved before its end time is known.
    /// </summary>
    public DateTime? EndTime { get; set; }

    public int? UserId { get; set; }

    public decimal? PayRate { get; set; }

    public int? Duration { get; set; }

    public decimal? EmployeeCost { get; set; }

    public int? ProjectId { get; set; }

    public string? InternalCostType { get; set; }

    public int? Creator { get; set; }

    public string? CreatedOnMachine { get; set; }

    public int? ServiceTicketId { get; set; }

    public int? ServiceAgreementId { get; set; }
}
