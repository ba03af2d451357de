/*
 * Maps a ProjectMilestones entity to an action item business object and back. Reading also
 * converts the linked project, order, creator and assigned user when the entity has them loaded.
 * Writing copies only the scalar columns, so the linked objects, completion tasks, documents,
 * payment detail and Forward are not carried into the entity. PrimarySalesperson, Salespeople and
 * TeamMembers are computed from the converted Project, so they are empty whenever the project was
 * not loaded on read.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Defines the base properties for an ActionItem
    /// </summary>
    public class EMActionItem : EMObject
    {
        /// <summary>
        /// Text of the action item, stored in the ProjectMilestone column.
        /// </summary>
        public string ActionItem { get; set; }

        public int ProjectId { get; set; }

        public int UserId { get; set; }

        public string SubmittedBy { get; set; }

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

        public int? AssignedTo { get; set; }

        /// <summary>Whether the item may be forwarded (false locks it to whoever has it checked out). ProjectMilestones keeps
        /// no such lock, so an item read here may always be forwarded.</summary>
        public bool Forward { get; set; } = true;

        public int? RecurrenceCreator { get; set; }

        /// <summary>
        /// Never null here: a null PercentComplete on the entity becomes 0 on read, so saving it
        /// back stores 0 rather than null.
        /// </summary>
        public double PercentComplete { get; set; }

        public DateTime? ExpectedComplete { get; set; }

        public int? ProjectOrderId { get; set; }

        public decimal EstimatedHours { get; set; }

        public string NoteHTML { get; set; }

        /// <summary>
        /// Picks the name of the salesperson with the highest CreditPercent; on a tie the earlier
        /// one in the list wins because OrderByDescending keeps the original order. With credits 60
        /// and 40 the 60-percent name is returned. The trailing ?? covers the whole chain, so a
        /// missing project, a null list, an empty list or a null top name all give an empty string.
        /// </summary>
        public string? PrimarySalesperson => this.Project?.ProjectSalespeople?.OrderByDescending(sp => sp.CreditPercent).Select(sp => sp.Name).FirstOrDefault() ?? string.Empty;

        public string Salespeople
        {
            get
            {
                // Without a loaded project, or with no salespeople, the result is empty rather
                // than null.
                if (this.Project?.ProjectSalespeople == null || this.Project.ProjectSalespeople.Count <= 0)
                {
                    return string.Empty;
                }
                // Null entries and blank names are dropped before joining, so names "Ann", null, "
                // " and "Bo" give "Ann, Bo".
                return string.Join<string>(", ", from n in this.Project.ProjectSalespeople.Select(sp => sp?.Name)
                                                 where !string.IsNullOrWhiteSpace(n)
                                                 select n);
            }
        }

        public string TeamMembers
        {
            get
            {
                if (this.Project?.TeamMembers == null || this.Project.TeamMembers.Count <= 0)
                {
                    return string.Empty;
                }
                // Null members and blank TeamMemberName values are skipped the same way, so the
                // list never shows stray separators.
                return string.Join<string>(", ", from n in this.Project.TeamMembers.Select(sp => sp?.TeamMemberName)
                                                 where !string.IsNullOrWhiteSpace(n)
                                                 select n);
            }
        }

        /// <summary>
        /// Project
        /// </summary>
        public EMProject? Project { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public EMOrder? Order { get; set; }

        /// <summary>
        /// Filled only by the read conversion when the entity has CreatedBy loaded; the write
        /// conversion ignores it.
        /// </summary>
        public EMUser? CreatedBy { get; set; }

        public EMUser? AssignedToUser { get; set; }

        /// <summary>
        /// List of Completion tasks linked to the ActionItem
        /// </summary>
        public List<EMCompletionTask> CompletionTasks { get; set; } = new List<EMCompletionTask>();

        /// <summary>
        /// List of linked media documents
        /// </summary>
        public List<EMActionItemDocument> ActionItemDocuments { get; set; } = new List<EMActionItemDocument>();

        /// <summary>
        /// Vendor payment details linked to the ActionItem
        /// </summary>
        public EMActionItemPaymentDetail? PaymentDetail { get; set; }


        /// <summary>
        /// Convert a valid project milestone entity model to an action item business object
        /// This method is used by several Get methods to convert the query model to a business object
        /// </summary>
        /// <param name="input">ProjectMilestones entity model</param>
        /// <returns>EMActionItem</returns>
        public new static EMActionItem? ConvertBaseProperties(ProjectMilestones input)
        {
            // Each entity column is copied onto a fresh object; the linked objects are converted
            // further down.
            EMActionItem output = new EMActionItem();
            output.ID = input.ProjectMilestoneId;
            output.ActionItem = input.ProjectMilestone;
            output.ProjectId = input.ProjectId;
            output.UserId = input.UserId;
            output.SubmittedBy = input.SubmittedBy;
            output.SubmittedDate = input.SubmittedDate;
            // Each conditional yields input.CheckOutDate whether or not it is null, so nullable
            // columns copy straight across. The same holds for every conditional copy below.
            output.CheckOutDate = ((input.CheckOutDate != null) ? input.CheckOutDate : null);
            output.CheckedOutBy = ((input.CheckedOutBy != null) ? input.CheckedOutBy : null);
            output.Status = input.Status;
            output.Urgent = input.Urgent;
            output.Notes = ((input.Notes != null) ? input.Notes : null);
            output.Reply = ((input.Reply != null) ? input.Reply : null);
            output.CompletedDate = ((input.CompletedDate != null) ? input.CompletedDate : null);
            output.CompletedBy = ((input.CompletedBy != null) ? input.CompletedBy : null);
            output.RequestAlerts = ((input.RequestAlerts != null) ? input.RequestAlerts : null);
            output.AssignedTo = ((input.AssignedTo != null) ? input.AssignedTo : null);
            output.RecurrenceCreator = ((input.RecurrenceCreator != null) ? input.RecurrenceCreator : null);
            // The entity value is nullable but the business property is not, so a missing value
            // reads as 0.
            output.PercentComplete = input.PercentComplete ?? 0;
            output.ExpectedComplete = ((input.ExpectedComplete != null) ? input.ExpectedComplete : null);
            output.ProjectOrderId = ((input.ProjectOrderId != null) ? input.ProjectOrderId : null);
            output.NoteHTML = ((input.NoteHTML != null) ? input.NoteHTML : null);
            output.RequiredDate = input.RequiredDate;
            output.EstimatedHours = input.EstimatedHours;
            // Linked objects are converted only when the query loaded them on the entity;
            // otherwise they stay null here.
            if (input.Project != null)
            {
                output.Project = EMProject.ConvertBaseProperties(input.Project);
            }
            if (input.Order != null)
            {
                output.Order = EMOrder.ConvertBaseProperties(input.Order);
            }
            if (input.CreatedBy != null)
            {
                output.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            }
            if (input.AssignedToUser != null)
            {
                output.AssignedToUser = EMUser.ConvertBaseProperties(input.AssignedToUser);
            }
            // Never null as written, despite the nullable return type; a null input throws on the
            // first property read instead.
            return output;
        }

        /// <summary>
        /// Convert a valid action item business object to a project milestone entity model
        /// This method is used by Save methods to convert a valid object to a model before saving
        /// </summary>
        /// <param name="input">EMActionItem Object</param>
        /// <returns>ProjectMilestones</returns>
        public new static ProjectMilestones ConvertBaseProperties(EMActionItem input)
        {
            // Only scalar columns are set. Project, Order, users, completion tasks, documents and
            // payment detail must be saved by other code, and the entity's navigation properties
            // keep their defaults.
            ProjectMilestones output = new ProjectMilestones
            {
                ProjectMilestoneId = input.ID,
                ProjectMilestone = input.ActionItem,
                ProjectId = input.ProjectId,
                UserId = input.UserId,
                SubmittedBy = input.SubmittedBy,
                SubmittedDate = input.SubmittedDate,
                CheckOutDate = input.CheckOutDate,
                CheckedOutBy = input.CheckedOutBy,
                Status = input.Status,
                Urgent = input.Urgent,
                Notes = input.Notes,
                Reply = input.Reply,
                CompletedDate = input.CompletedDate,
                CompletedBy = input.CompletedBy,
                RequestAlerts = input.RequestAlerts,
                AssignedTo = input.AssignedTo,
                RecurrenceCreator = input.RecurrenceCreator,
                PercentComplete = input.PercentComplete,
                ExpectedComplete = input.ExpectedComplete,
                ProjectOrderId = input.ProjectOrderId,
                NoteHTML = input.NoteHTML,
                RequiredDate = input.RequiredDate,
                EstimatedHours = input.EstimatedHours
            };

            return output;
        }
    }
}
