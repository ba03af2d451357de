/*
 * Reads and writes project milestone data through the shared EF Core context. One method creates
 * alert rows for the users linked to a project's primary salespeople. The other two return the
 * documents attached to an action item and the milestone definitions for a project type. Both read
 * queries use AsNoTracking and build new objects, so changing their results does not affect the
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMActionItemRepository : IEMActionItemRepository, IEMObjectRepository<EMActionItem>
    {
        /// <summary>
        /// Inserts one active alert per user tied to the project's primary salespeople, keyed to
        /// actionId, and saves at once.
        /// </summary>
        public async Task AddAccountManagerMilestonesForProjectAsync(int projectId, int actionId)
        {
            // Distinct stops duplicate alerts: if two primary salespeople on the project both map
            // to user 7, user 7 gets one row.
            var accountManagerIds = await _context.UserManagerOf.AsNoTracking()
                .Join(_context.ProjectSalesPeople.AsNoTracking(),
                    umo => umo.Salesperson,
                    ps => ps.Salesperson,
                    (umo, ps) => new { umo, ps })
                .Where(joined => joined.ps.ProjectId == projectId
                              && joined.umo.PrimarySalesperson == 1)
                .Select(joined => joined.umo.UserId)
                .Distinct()
                .ToListAsync();

            // With no matching users, it returns before AddRange and SaveChangesAsync, so no empty
            // save happens.
            if (accountManagerIds.Count == 0)
                return;

            // The lazy Select is enumerated by AddRange, and every row starts with alert state
            // active, untriggered and unsent.
            var newMilestones = accountManagerIds.Select(managerId => new ProjectMilestoneAlerts
            {
                ProjectMilestoneId = actionId,
                ProjectId = projectId,
                UserId = managerId,
                NotificationTypeId = 0,
                NotificationTypeActionId = 0,
                ExpirationDate = null,
                AlertTriggered = 0,
                NotificationSent = 0,
                AlertActive = 1,
                ChangedBy = 0
            });

            _context.ProjectMilestoneAlerts.AddRange(newMilestones);
            // A single save inserts all the new rows together.
            await _context.SaveChangesAsync();
        }

        public async Task<List<EMDocument>> GetDocumentsLinkedToActionItemAsync(int actionId)
        {
            // The inner join drops links whose DocumentId has no ProjectDocuments row, and the
            // filter skips documents with no stored content.
            return await _context.ActionItemDocuments.AsNoTracking()
                .Join(_context.ProjectDocuments.AsNoTracking(),
                    aid => aid.DocumentId,
                    pd => pd.ProjectDocumentId,
                    (aid, pd) => new { aid, pd })
                .Where(joined => joined.aid.ProjectMilestoneId == actionId
                              && joined.pd.Document != null)
                .Select(joined => new EMDocument
                {
                    ID = joined.aid.DocumentId,
                    Name = joined.pd.DocumentName,
                    Public = Convert.ToBoolean(joined.pd.Pub),
                    CustomerViewable = Convert.ToBoolean(joined.pd.CustomerViewable),
                    DocumentType = joined.pd.DocumentType,
                    OriginalFileName = joined.pd.OriginalFileName
                })
                .ToListAsync();
        }

        /// <summary>
        /// Returns only in-use action items from list 5, ordered by Priority. Each ActionItem is
        /// rebuilt with only four fields, and a null DoNotAllowIfCreditHold becomes 0.
        /// </summary>
        public async Task<List<ProjectMilestoneJoin>> GetProjectMilestonesForProjectAndTypeAsync(int projectType)
        {
            return await _context.ProjectMilestoneJoin.AsNoTracking()
                .Where(p => p.DropDownListItemId == projectType
                         && p.ActionItem.InUse == 1
                         && p.ActionItem.DropDownListId == 5)
                .OrderBy(p => p.ActionItem.Priority)
                .Select(p => new ProjectMilestoneJoin
                {
                    ProjectMilestoneJoinId = p.ProjectMilestoneJoinId,
                    DropDownListItemId = p.DropDownListItemId,
                    Milestone = p.Milestone.Trim(),
                    ActionItem = new DropDownListItems
                    {
                        DropDownListItemId = p.ActionItem.DropDownListItemId,
                        DoNotAllowIfCreditHold = p.ActionItem.DoNotAllowIfCreditHold ?? 0,
                        ShowVendorPaymentDetails = p.ActionItem.ShowVendorPaymentDetails,
                        AllUsers = p.ActionItem.AllUsers
                    }
                })
                .ToListAsync();
        }
    }
}
