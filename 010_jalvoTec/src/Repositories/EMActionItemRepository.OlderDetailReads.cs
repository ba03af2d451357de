/*
 * Reads action item details, order totals, action item configuration and document merge fields
 * through the EF Core context, and writes milestone alert rows. GetEMActionItem and GetInstallkW
 * start from one milestone join row and left-join outward to its project. They keep only rows
 * where the given user is a team member, then reduce the many joined rows in memory.
 * GetActionItemConfig reads configuration, join and milestone columns whole and relates them in
 * memory. It then builds a per-project-type summary from prerequisite and completion-task lookups.
 * The private helpers write alerts for users in two named roles and turn a drop-down item's Value
 * into an integer.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMActionItemRepository(EMAppDbContext appDbContext, ILogger _logger) : IEMActionItemRepository
    {
        /// <summary>
        /// Builds an action item from the first joined row for the milestone join ID; the
        /// salesperson, team member, schedule and document parts come from all rows. When no row
        /// matches, FirstOrDefault yields null and the return passes that null to the caller.
        /// </summary>
        public async Task<EMActionItem> GetEMActionItem(int dropDownListItemId, int userId, IEnumerable<int> teamMemberUserIds)
        {
            // Every left join multiplies rows: a project with two salespeople, three team members
            // and one order gives six rows, which is why the lists below are deduplicated. The
            // (bool?)false cast lets the anonymous keys match the nullable Expired column, so
            // expired milestones drop out. Requiring CreditPercent in the where clause removes
            // rows with no salesperson record, so a project without one returns nothing. The user
            // passes as the team member's UserId on a row whose position type is 1, or as that
            // row's TeamMemberEMUserId.
            var pm = await (from j in appDbContext.ProjectMilestoneJoin
                            join jfm in appDbContext.ProjectMilestone on new { j.ProjectPhaseId, j.ProjectTypeId, Expired = (bool?)false } equals new { jfm.ProjectPhaseId, jfm.ProjectTypeId, jfm.Expired }
                            join jg in appDbContext.Projects on j.ProjectId equals jg.ProjectId into jg1
                            from jg in jg1.DefaultIfEmpty()
                            join jh in appDbContext.ProjectMilestoneComment on new { ProjectMilestoneId = jfm.ID, ProjectId = jg.ProjectId, Expired = false } equals new { jh.ProjectMilestoneId, jh.ProjectId, jh.Expired } into jh1
                            from jh in jh1.DefaultIfEmpty()

                            join si in appDbContext.ProjectPhase on jfm.ProjectPhaseId equals si.ID into si1
                            from si in si1.DefaultIfEmpty()
                            join phase in appDbContext.Phase on si.PhaseId equals phase.ID into phase1
                            from phase in phase1.DefaultIfEmpty()

                            join sps in appDbContext.ProjectSalesperson on jg.ProjectId equals sps.ProjectId into sps1
                            from sps in sps1.DefaultIfEmpty()
                            join u in appDbContext.DropDownListItem on sps.DropDownListItemId equals u.ID into u1
                            from u in u1.DefaultIfEmpty()
                            join tm in appDbContext.EMTeamMember on jg.ProjectId equals tm.ProjectId into tm1
                            from tm in tm1.DefaultIfEmpty()
                            join u2 in appDbContext.EMUser on tm.TeamMemberEMUserId equals u2.UserId into u2a
                            from u2 in u2a.DefaultIfEmpty()

                            join position in appDbContext.EMTeamMemberPosition on tm.TeamMemberPositionId equals position.TeamMemberPositionId into position1
                            from position in position1.DefaultIfEmpty()

                            join isched in appDbContext.EMProjectInstallationSchedule on jg.ProjectId equals isched.ProjectId into isched1
                            from isched in isched1.DefaultIfEmpty()

                            join o in appDbContext.EMProjectOrder on jg.ProjectId equals o.ProjectId into o1
                            from o in o1.DefaultIfEmpty()

                            where j.ID == dropDownListItemId
                            && sps.CreditPercent != null
                            && (((position != null && position.TeamMemberPositionTypeId == 1) && tm.UserId == userId) || ((tm != null && tm.TeamMemberEMUserId == userId)))
                            select new
                            {
                                // The lead source id is projected as stored, so no per-row
                                // DropDownListItem query runs inside this select.
                                j.ID,
                                jg.ProjectId,
                                jfm.MilestoneId,
                                jfm.ProjectTypeId,
                                ActionItem = j.Name,
                                ActionItemGroupId = j.UserGroupId,
                                j.ProjectEditable,
                                j.DateComplete,
                                CompTask = jh.Comment == null ? "" : jh.Comment,
                                AuditDateComplete = jg.ModifyDate,
                                jfm.AdjDaysByState,
                                jg.ContractDate,
                                jg.ModifyDate,
                                jg.SalespersonId,
                                jg.ProjectStateId,
                                jg.NonSolar,
                                jg.ProjectName,
                                jg.ProjectekWSize,
                                jg.ProjectWSize,
                                jg.FundingSourceId,
                                SalespersonName = u.Name,
                                SalesCredit = sps.CreditPercent,
                                LeadSourceId = jg.LeadSourceId,
                                jg.LeadSourceOtherId,
                                TeamMemberFullName = u2.FullName,
                                isched.InstallStart,
                                isched.InstallEnd,
                                o.OrderTotal
                            }).AsNoTracking().ToListAsync();

            // Stays null, rather than an empty list, when no row carries a salesperson name.
            List<EMProjectSalesperson>? salespersonNameAndCredit = null;
            if (pm.Any(x => !string.IsNullOrWhiteSpace(x.SalespersonName)))
            {
                // One entry per distinct name and credit pair, since the joined rows repeat each
                // salesperson once for each team member, schedule and order row.
                var salespeople = pm
                .Select(x => new
                {
                    Name = x.SalespersonName.Trim(),
                    Credit = (decimal)x.SalesCredit.GetValueOrDefault()
                })
                .Distinct()
                .ToList();

                // Example: salespeople A at 60 and B at 40, repeated over three team members, give
                // six rows but two entries here; a missing percent counts as 0.
                salespersonNameAndCredit = salespeople.Select(x => new EMProjectSalesperson
                {
                    Name = x.Name,
                    CreditPercent = x.Credit
                }).ToList();
            }

            // Null when no row has a team member name. Otherwise each distinct name appears once,
            // and position is not filled in.
            List<EMTeamMember>? teamMemberNamesAndPosition = null;
            if (pm.Any(x => !string.IsNullOrWhiteSpace(x.TeamMemberFullName)))
            {
                // Rows whose left join found no user are skipped before Trim.
                var teamMemberNames = pm
                .Where(x => !string.IsNullOrWhiteSpace(x.TeamMemberFullName))
                .Select(x => x.TeamMemberFullName.Trim())
                .Distinct()
                .ToList();

                // Only FullName is set on each nested user; the other user and team member fields
                // keep their defaults.
                teamMemberNamesAndPosition = teamMemberNames.Select(n => new EMTeamMember
                {
                    TeamMember = new EMUser
                    {
                        FullName = n
                    }
                }).ToList();
            }

            // Takes the first row that has either date. A missing date falls back to its default
            // value.
            var installSched = pm.Where(x => x.InstallStart != null || x.InstallEnd != null)
                                     .Select(x => new { x.InstallStart, x.InstallEnd })
                                     .Select(x => new EMProjectInstallationSchedule()
                                     {
                                         AuditDateStart = x.InstallStart.GetValueOrDefault(),
                                         AuditDateEnd = x.InstallEnd.GetValueOrDefault()
                                     })
                                     .FirstOrDefault();

            // Takes the first non-null order total in row order, so with several orders only one
            // is kept, while GetInstallkW sums them.
            var orderTotal = pm.Select(x => x.OrderTotal).FirstOrDefault(x => x.HasValue);
            // Falls back to 0 when no row has an order.
            var projectOrderTotal = orderTotal.HasValue ? orderTotal.Value : 0;

            // One document entry per joined row, each with the same action item ID, empty strings,
            // zero IDs and null navigation lists; six joined rows give six entries.
            var emptyDocMerge = from j in pm
                                select new EMActionItemDocument
                                {
                                    ID = 0,
                                    ActionItemId = j.ID,
                                    DocumentEsignId = 0,
                                    DocumentTitle = "",
                                    DocumentAccessKeyForEmail = "",
                                    DocumentPath = "",
                                    DocumentType = "",
                                    DocumentPrefix = "",
                                    EmbedString = "",
                                    DocumentStatusType = "",
                                    ProjectId = 7,
                                    OrgId = OrgId,
                                    Expired = false,
                                    CreateUserId = 1,
                                    CreateDate = DateTime.Now,
                                    ModifyUserId = null,
                                    ModifyDate = null,
                                    Document = null,
                                    DocumentMerges = null,
                                    DocumentStatus = null,
                                    DocumentRecipients = null,
                                    DocumentFields = null,
                                    DocumentActionItems = null
                                };

            // Materializes the deferred query once so a single list is attached to the result.
            var umerge = emptyDocMerge.ToList();

            // Scalar fields come from the first row only; the schedule and the three lists were
            // built from all rows and are shared.
            var match = pm.Select(x => new EMActionItem
            {
                ID = x.ID,
                ProjectActionItemID = x.MilestoneId,
                ProjectId = x.ProjectId,
                DateComplete = x.DateComplete,
                ProjectEditable = x.ProjectEditable,
                ActionItemGroupId = x.ActionItemGroupId,
                ActionItemName = x.ActionItem,
                CompTask = x.CompTask,
                InstallationSchedule = installSched,
                InstallationScheduleWeek = null,
                ProjectTypeId = x.ProjectTypeId,
                ProjectStateId = x.ProjectStateId,
                ProjectName = x.ProjectName,
                ProjectekWSize = x.ProjectekWSize,
                SalespersonNameAndCredit = salespersonNameAndCredit,
                TeamMemberNamesAndPosition = teamMemberNamesAndPosition,
                ActionItemsDocuments = umerge
            }).FirstOrDefault();
            return match!;
        }

        /// <summary>
        /// Sums order totals over the same access filter as GetEMActionItem. Each order is counted
        /// once, however many team-member rows match.
        /// Returns 0, never null, when no order exists.
        /// </summary>
        public async Task<decimal?> GetInstallkW(int dropDownListItemId, int userId, IEnumerable<int> teamMemberUserIds)
        {
            // Uses the same joins and user filter as GetEMActionItem, minus the salesperson,
            // comment, phase and schedule joins, so a project with no salesperson credit still
            // counts here. Selecting the order entity and applying Distinct collapses the repeats
            // that the team member join produces.
            var pm = await (from j in appDbContext.ProjectMilestoneJoin
                            join jfm in appDbContext.ProjectMilestone on new { j.ProjectPhaseId, j.ProjectTypeId, Expired = (bool?)false } equals new { jfm.ProjectPhaseId, jfm.ProjectTypeId, jfm.Expired }
                            join jg in appDbContext.Projects on j.ProjectId equals jg.ProjectId into jg1
                            from jg in jg1.DefaultIfEmpty()
                            join tm in appDbContext.EMTeamMember on jg.ProjectId equals tm.ProjectId into tm1
                            from tm in tm1.DefaultIfEmpty()
                            join u2 in appDbContext.EMUser on tm.TeamMemberEMUserId equals u2.UserId into u2a
                            from u2 in u2a.DefaultIfEmpty()
                            join position in appDbContext.EMTeamMemberPosition on tm.TeamMemberPositionId equals position.TeamMemberPositionId into position1
                            from position in position1.DefaultIfEmpty()
                            join o in appDbContext.EMProjectOrder on jg.ProjectId equals o.ProjectId into o1
                            from o in o1.DefaultIfEmpty()
                            where j.ID == dropDownListItemId
                            && (((position != null && position.TeamMemberPositionTypeId == 1) && tm.UserId == userId) || ((tm != null && tm.TeamMemberEMUserId == userId)))
                            select o).Distinct().ToListAsync();

            // A project with no order yields a null o from the left join, which is dropped here
            // along with orders lacking a total. Example: orders of 100 and 250, each seen through
            // three team member rows, sum to 350.
            var orderTotal = pm.Where(x => x != null && x.OrderTotal is not null);
            return orderTotal.Any() ? orderTotal.Sum(x => x.OrderTotal) : 0;
        }

        /// <summary>
        /// Pairs every action item configuration with in-memory lookups of milestone joins,
        /// comments, prerequisites and completion tasks. It returns the per-item settings sorted by
        /// SortOrder and a per-project-type summary.
        /// </summary>
        public async Task<CreateItemParam> GetActionItemConfig()
        {
            // Loaded in ID order; the item list below is re-sorted by SortOrder, but the project
            // type grouping keeps this order.
            var milestones = await appDbContext.EMActionItemConfiguration.OrderBy(x => x.ID).ToListAsync();

            // Whole tables are read with only the needed columns, so the matching below runs in
            // memory rather than as one query per configuration.
            var joins = await appDbContext.ProjectMilestoneJoin
                .Select(j => new { j.ID, j.ProjectMilestoneId, j.ProjectPhaseId, j.ProjectTypeId })
                .ToListAsync();

            // A null Expired is treated as not expired, so such milestones count as active in the
            // matching below.
            var projMilestones = await appDbContext.ProjectMilestone
                .Select(m => new { m.ID, m.MilestoneId, m.ProjectPhaseId, Expired = m.Expired ?? false })
                .ToListAsync();

            var projMilestoneIds = projMilestones.Select(m => m.ID).ToList();
            // Comments on any loaded milestone are grouped by milestone ID into lists of join IDs;
            // Contains becomes a SQL IN over every milestone ID.
            var actJoinsByMilestone = (await appDbContext.ProjectMilestoneComment
                .Where(ah => projMilestoneIds.Contains(ah.ProjectMilestoneId))
                .Select(ah => new { ah.ProjectMilestoneId, ah.ProjectMilestoneJoinId })
                .ToListAsync())
                .GroupBy(ah => ah.ProjectMilestoneId)
                .ToDictionary(g => g.Key, g => g.Select(x => x.ProjectMilestoneJoinId).ToList());

            // All three task join arrays use the same test: a join qualifies when its milestone is
            // unexpired, has the same phase as the join and has a MilestoneId equal to the
            // configuration's RelateId. The nested scans cost configurations times joins times
            // milestones. Prerequisite IDs come from the comment dictionary looked up by RelateId,
            // and are null when RelateId has no entry.
            var pm = milestones.Select(m => new EMActionItemConfig
            {
                ID = m.ID,
                ActionItemName = m.ActionItemName,
                GroupDDLId = m.GroupDDLId,
                Value = m.Value,
                AdditionalProjectMilestoneDDLItemsIds = m.AdditionalProjectMilestoneDDLItemsIds,
                ProjectsModuleSecurityGroupId = m.ProjectsModuleSecurityGroupId,
                DateCompleteTypeID = m.DateCompleteTypeID,
                DateCompleteDefinition = m.DateCompleteDefinition,
                DateCompleteMethod = m.DateCompleteMethod,
                ScheduledStartTypeID = m.ScheduledStartTypeID,
                ScheduledStartDefinition = m.ScheduledStartDefinition,
                ScheduledStartMethod = m.ScheduledStartMethod,
                ScheduledCompletionTypeID = m.ScheduledCompletionTypeID,
                ScheduledCompletionDefinition = m.ScheduledCompletionDefinition,
                ScheduledCompletionMethod = m.ScheduledCompletionMethod,
                ProjectedCompletionTypeID = m.ProjectedCompletionTypeID,
                ProjectedCompletionDefinition = m.ProjectedCompletionDefinition,
                ProjectedCompletionMethod = m.ProjectedCompletionMethod,
                ProjectedCompletionTaskJoin = joins
                    .Where(j => projMilestones.Where(pm => pm.ProjectPhaseId == j.ProjectPhaseId && pm.MilestoneId == m.RelateId && pm.Expired == false).Select(pm => pm.ID).Contains(j.ProjectMilestoneId))
                    .Select(j => j.ID)
                    .ToArray(),
                ScheduledCompletionTaskJoin = joins
                    .Where(j => projMilestones.Where(pm => pm.ProjectPhaseId == j.ProjectPhaseId && pm.MilestoneId == m.RelateId && pm.Expired == false).Select(pm => pm.ID).Contains(j.ProjectMilestoneId))
                    .Select(j => j.ID)
                    .ToArray(),
                CompleteTaskJoin = joins
                    .Where(j => projMilestones.Where(pm => pm.ProjectPhaseId == j.ProjectPhaseId && pm.MilestoneId == m.RelateId && pm.Expired == false).Select(pm => pm.ID).Contains(j.ProjectMilestoneId))
                    .Select(j => j.ID)
                    .ToArray(),
                ActionItemPreReqActionItemsIds = actJoinsByMilestone.GetValueOrDefault(m.RelateId),
                SurveyResultResponseId = m.SurveyResultResponseId,
                SurveyResultRequired = m.SurveyResultRequired,
                SurveyResultRequiredMsg = m.SurveyResultRequiredMsg,
                Optional = m.Optional,
                NotOptionalMessage = m.NotOptionalMessage,
                OptionalNotMetMessage = m.OptionalNotMetMessage,
                Descr = m.Descr,
                DenyCompetionMessage = m.DenyCompetionMessage,
                ProjectTypeJoin = m.RelateId,
                SortOrder = m.SortOrder,
                DisableActionTask = m.DisableActionTask,
                DisableActionTaskMessage = m.DisableActionTaskMessage,
                NoCreateTasks = m.NoCreateTasks,
                NoCreateRolesText = m.NoCreateRolesText,
                MaxLoadTaskNum = m.MaxLoadTaskNum,
                Document = m.Document,
            })
            .OrderBy(j => j.SortOrder)
            .ToList<EMActionItemConfig>();

            // Copies the configuration list, still in ID order.
            var items = milestones.ToList();
            // RelateId values may repeat, which only lengthens the IN lists below.
            var ids = items.Select(m => m.RelateId).ToList();

            var allPreReqs = await appDbContext.ActionItemPreReq
                .Where(p => ids.Contains(p.ProjectMilestoneJoinId))
                .Select(p => new { p.ProjectMilestoneJoinId, p.DropDownListItemId })
                .ToListAsync();
            // The ToLookup indexer gives an empty sequence for a missing key, so items without
            // prerequisites add nothing instead of failing.
            var preReqLookup = allPreReqs.ToLookup(p => p.ProjectMilestoneJoinId, p => p.DropDownListItemId);

            var allTasks = await appDbContext.ActionItemCompletionTasks
                .Where(t => ids.Contains(t.ProjectMilestoneJoinId))
                .Select(t => new { t.ProjectMilestoneJoinId, t.DropDownListItemId })
                .ToListAsync();
            // Same lookup shape, for completion tasks.
            var taskLookup = allTasks.ToLookup(t => t.ProjectMilestoneJoinId, t => t.DropDownListItemId);

            // Example: two items of project type 2 with RelateId 5 and 6, where 5 has
            // prerequisites 10 and 11 and 6 has 11, give one entry with PreReqIDs 10 and 11. The
            // name comes from the first item in ID order, and every entry is marked available.
            var projType = items
                .GroupBy(j => j.ProjectTypeId)
                .Select(g => new EMActionItemProjectTypeConfig
                {
                    ProjectTypeID = g.Key,
                    ProjectTypeName = g.First().ProjectTypeName,
                    PreReqIDs = g
                        .SelectMany(j => preReqLookup[j.RelateId])
                        .Distinct()
                        .ToList(),
                    CompletionTaskIDs = g
                        .SelectMany(j => taskLookup[j.RelateId])
                        .Distinct()
                        .ToList(),
                    Available = true
                })
                .ToList();

            // Config is ordered by SortOrder; ProjectTypeConfig follows the order in which each
            // type first appears.
            return new CreateItemParam 
            {
                Config = pm,
                ProjectTypeConfig = projType
            };
        }

        /// <summary>
        /// Looks for a document with the given name whose child has a child that some document
        /// aliases, taking the first such chain.
        /// </summary>
        public async Task<MasterMergeFields> GetMasterMergeFields(int documentProjectId, string sFileName)
        {
            // Three self joins on Document follow Parent links down two levels, then require a
            // document whose Alias equals the grandchild's DocId; the name match runs in the
            // database.
            var matchQuery = await (from SD in appDbContext.Document
                                    join SDA in appDbContext.Document on SD.DocId equals SDA.Parent
                                    join SDAM in appDbContext.Document on SDA!.DocId equals SDAM.Parent
                                    join doc5 in appDbContext.Document on SDAM.DocId equals doc5.Alias
                                    where SD.Name!.Equals(sFileName)
                                    select new { SDAM, sFileName })
                         .FirstOrDefaultAsync();

            // When no chain is found, an empty MasterMergeFields is returned.
            if (matchQuery! == null)
            {
                MasterMergeFields updatedMasterMergeFields = new MasterMergeFields();
                return updatedMasterMergeFields;
            }

            // A found chain also yields a new MasterMergeFields; nothing from the matched row is
            // copied into it.
            return new MasterMergeFields();
        }

        /// <summary>
        /// Adds one alert row per user holding either of the two named roles, links each row to
        /// actionId as the milestone ID, and saves them in one call.
        /// </summary>
        private async Task ProjectMilestoneAlert(int projectId, int actionId)
        {
            // A user in both roles appears twice in this list, so two rows are added for that
            // user.
            var users = await appDbContext.Roles
                            .Where(r => r.Name == "System Administrator" || r.Name == "CEO/COO")
                            .Join(appDbContext.UserRoles,
                                  r => r.Id,
                                  ur => ur.RoleId,
                                  (r, ur) => ur.UserId)
                            .ToListAsync();

            // With no such users, nothing is added or saved.
            if (users!.Any())
            {
                var pm = users
                    .Select(userId => new ProjectMilestoneAlerts
                    {
                        ProjectMilestoneId = actionId,
                        UserId = userId,
                    })
                    .ToList();
                appDbContext.AddRange(pm);
                await appDbContext.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Looks up an unexpired drop-down item by ID and reads its Value as an integer.
        /// </summary>
        private int GetLeadSourceLookUpValue(int? leadSourceId)
        {
            // ToList runs the query at once on the calling thread.
            var result = appDbContext.DropDownListItem.Where(e => (e.ID.Equals(leadSourceId) && e.Expired.Equals(false))).Select(s => s.Value).ToList();
            // Returns 0 when no unexpired item matches or its Value is blank.
            if (result.Count > 0 && !string.IsNullOrWhiteSpace(result[0]))
            {
               // Int32.Parse accepts surrounding spaces, but throws FormatException for
               // non-numeric text and OverflowException outside the int range.
               return Int32.Parse(result[0]);
            }
            else
            {
                return 0;
            }
        }
    }
}
