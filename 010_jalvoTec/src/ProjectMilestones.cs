/*
 * Entity for a project action item (milestone) with its status, dates, assignment, notes and
 * estimated hours. It links to the project, the creating user, an optional order and an optional
 * assignee. It lists its documents and completed tasks through collections matched by
 * InverseProperty to ActionItem on the child types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class ProjectMilestones
{
    [ForeignKey("ProjectId")]
    public Projects Project { get; set; }

    [ForeignKey("UserId")]
    public Users CreatedBy { get; set; }

    [ForeignKey("ProjectOrderId")]
    public ProjectOrderEntry? Order { get; set; }

    [ForeignKey("AssignedTo")]
    public Users? AssignedToUser { get; set; }

    /// <summary>
    /// Both collections start as empty lists, so code can add to them or loop over them on a new
    /// object without a null check.
    /// </summary>
    [InverseProperty("ActionItem")]
    public List<ActionItemDocuments> ActionItemDocs { get ; set ; } = new List<ActionItemDocuments> { };
    [InverseProperty("ActionItem")]
    public List<ActionItemTasksCompleted> CompletionTasks { get; set; } = new List<ActionItemTasksCompleted> { };

    public ActionItemPaymentDetails? PaymentDetail { get; set; }

    public int ProjectMilestoneId { get; set; }

    public string? ProjectMilestone { get; set; }

    public int ProjectId { get; set; }

    public int UserId { get; set; }

    public string? SubmittedBy { get; set; }

    public DateTime SubmittedDate { get; set; }

    public DateTime? CheckOutDate { get; set; }

    public string? CheckedOutBy { get; set; }

    public DateTime RequiredDate { get; set; }

    public string Status { get; set; }

    public short Urgent { get; set; }

    public string? Notes { get; set; }

    public string? Reply { get; set; }

    public DateTime? CompletedDate { get; set; }

    public string? CompletedBy { get; set; }

    public short? RequestAlerts { get; set; }

    /// <summary>
    /// Nullable, so AssignedToUser is an optional link and stays null for an unassigned item.
    /// </summary>
    public int? AssignedTo { get; set; }

    public int? RecurrenceCreator { get; set; }

    public double? PercentComplete { get; set; }

    public DateTime? ExpectedComplete { get; set; }

    public int? ProjectOrderId { get; set; }

    public string? NoteHTML { get; set; }

    public decimal EstimatedHours { get; set; }
    // Columns, links and values the data layer's callers use.
    public DateTime? PaymentAlertDate { get; set; }
    public DateTime? PaymentDueDate { get; set; }
}
