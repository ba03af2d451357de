/*
 * Brings the stored settings for one milestone action item in line with an EMActionItemConfig: its
 * user-group links, its survey links, and its per-project-type join rows with their pre-requisite
 * and completion-task children. For each link table, the current rows are read untracked and
 * compared with the wanted ids by DiffJoinRows. The differences are then staged on _context as
 * key-only stub deletions and new inserts. Project-type joins are grouped by type: a type missing
 * from the config loses every join and child, duplicate joins collapse onto the lowest id, and a
 * type with no join yet gets a new one along with its children. Nothing here calls save, so the
 * staged changes take effect only when the caller saves the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

#nullable enable
namespace jalvoTec.Repositories;

public partial class EMActionItemRepository : IEMActionItemRepository, IEMObjectRepository<EMActionItem>
    {
        /// <summary>
        /// actionItemName is compared with trimmed stored Milestone values, so existing rows are
        /// found even with padding whitespace, and it is also written onto new project-type joins.
        /// config.ID is the list-item id that owns the group and survey links.
        /// </summary>
        public async Task SaveMilestoneActionConfigAsync(EMActionItemConfig config, string actionItemName = "Milestone Submittal")
        {
            // GROUPS
            var groupJoins = await _context.MilestoneGroupJoin
                .AsNoTracking()
                .Join(
                    _context.UserGroups,
                    g => g.UserGroupId,
                    ug => ug.UserGroupId,
                    (g, ug) => new { g, ug })
                .Where(x =>
                    x.g.DropDownListItemId == config.ID &&
                    x.ug.Deleted == 0)                         // SQL: ug.Deleted = 0
                .Select(x => new
                {
                    x.g.MilestoneGroupsJoinId,
                    x.g.UserGroupId
                })
                .ToListAsync();


            (List<int> deletedGroupRelationshipIds, List<int> addedGroups) = DiffJoinRows(
                groupJoins.Select(g => (g.MilestoneGroupsJoinId, g.UserGroupId)),
                config.GroupIDs
            );
        
    // Join rows whose user group is marked deleted are left out of the existing rows handed to
    // DiffJoinRows, so they are never removed here. The first list returned holds join-row keys to
    // delete and the second holds group ids to link.
    _context.MilestoneGroupJoin.RemoveRange(
        deletedGroupRelationshipIds.Select(id => new MilestoneGroupJoin { MilestoneGroupsJoinId = id }));
// Only the owning item id and the group id are set on new rows.
_context.MilestoneGroupJoin.AddRange(
    addedGroups.Select(id => new MilestoneGroupJoin { DropDownListItemId = config.ID, UserGroupId = id }));

// SURVEYS
var existingSurveyJoins = await _context.MilestoneSurveyJoin
                .AsNoTracking()
                .Where(s => s.DropDownListItemId == config.ID)
                .Select(s => new { s.MilestoneSurveyJoinId, s.SurveyId })
                .ToListAsync();
        
            (List<int> deletedSurveyJoinIds, List<int> addedSurveys) = DiffJoinRows(
                existingSurveyJoins.Select(s => (s.MilestoneSurveyJoinId, s.SurveyId)),
                config.SurveyIDs
            );
        
            // Deletion uses stub entities that carry only the key. This works because the rows
            // were read with AsNoTracking, so the context holds no tracked instance with the same
            // key that would clash with the stub.
            _context.MilestoneSurveyJoin.RemoveRange(
                deletedSurveyJoinIds.Select(id => new MilestoneSurveyJoin { MilestoneSurveyJoinId = id }));
            // Each new survey link is tied to config.ID, mirroring the group links above.
            _context.MilestoneSurveyJoin.AddRange(
                addedSurveys.Select(id => new MilestoneSurveyJoin { DropDownListItemId = config.ID, SurveyId = id }));
        
            // PROJECT TYPES & ACTION ITEMS CONFIGS
            //load the ActionItemConfig
            var existingJoins = await _context.ProjectMilestoneJoin
                .AsNoTracking()
                .Join(ActiveListItems("Project Types"),
                    j => j.DropDownListItemId,
                    pt => pt.DropDownListItemId,
                    (j, pt) => new { j, pt })
                .Where(x => x.j.Milestone.Trim() == actionItemName)
                .Select(x => new
                {
                    x.j.ProjectMilestoneJoinId,
                    ProjectTypeID = x.j.DropDownListItemId
                })
                .ToListAsync();
        
            // 2-B.  Fast look-ups
            var joinIds = existingJoins.Select(j => j.ProjectMilestoneJoinId).ToList();
        
            // 1. Bring the small joins tables into memory (one round-trip each)
            var allPreReqs = await _context.ActionItemPreReq
                .AsNoTracking()
                .Where(p => joinIds.Contains(p.ProjectMilestoneJoinId))
                .Select(p => new
                {
                    p.AIPreReqId,                     // PK of the link row
                    p.ProjectMilestoneJoinId,
                    p.DropDownListItemId              // the check-list-item id
                })
                .ToListAsync();

            // Like the pre-requisites, tasks are loaded once for every join id found above through
            // a Contains filter. They are then split per join in memory rather than queried per
            // join.
            var allTasks = await _context.ActionItemCompletionTasks
                .AsNoTracking()
                .Where(t => joinIds.Contains(t.ProjectMilestoneJoinId))
                .Select(t => new
                {
                    t.AICompTaskId,
                    t.ProjectMilestoneJoinId,
                    t.DropDownListItemId
                })
                .ToListAsync();
            
            // 2. Valid checklist items from the active list items
            var validPreReqChecklist = await ActiveListItems("Action Item Pre-requisites")
                .Select(d => d.DropDownListItemId)
                .ToListAsync();      // => HashSet<int>
            var managedPreReqIds = validPreReqChecklist.ToHashSet();

            var validTaskChecklist = await ActiveListItems("Action Item Completion Tasks")
                .Select(d => d.DropDownListItemId)
                .ToListAsync();
            var managedTaskIds = validTaskChecklist.ToHashSet();

            // ---------- dedupe & diff each join ----------
            var byType = config.ProjectTypes.Where(p => p.Available)
                                            .GroupBy(p => p.ProjectTypeID)
                                            .ToDictionary(g => g.Key, g => g.First()); // keep first

            // 1. delete the project types that are no longer available
            foreach (var grp in existingJoins.GroupBy(j => j.ProjectTypeID))
            {
                // cfg is null when the type has no available entry in the config. For example,
                // with joins 12, 15 and 20 for type 7: if type 7 is configured, 12 is kept and 15
                // and 20 are removed with their children; if not, all three are removed.
                byType.TryGetValue(grp.Key, out var cfg);  // cfg == null => project type no longer present

                // The surviving row we’ll keep (only meaningful when cfg != null)
                var keepJoinId = cfg is null
                                    ? (int?)null
                                    : grp.Min(j => j.ProjectMilestoneJoinId);

                // ---- 1. Remove duplicates (or everything if cfg == null) ----
                foreach (var joinId in grp.Select(j => j.ProjectMilestoneJoinId)
                                        .Where(id => keepJoinId is null || id != keepJoinId))
                {
                    // Remove children first
                    _context.ActionItemPreReq.RemoveRange(
                        allPreReqs.Where(p => p.ProjectMilestoneJoinId == joinId)
                                .Select(p => new ActionItemPreReq
                                {
                                    AIPreReqId = p.AIPreReqId,
                                    ProjectMilestoneJoinId = joinId
                                }));

                    // Child stubs are built from the lists loaded before the loop, so removing a
                    // join needs no further query.
                    _context.ActionItemCompletionTasks.RemoveRange(
                        allTasks.Where(t => t.ProjectMilestoneJoinId == joinId)
                                .Select(t => new ActionItemCompletionTasks
                                {
                                    AICompTaskId = t.AICompTaskId,
                                    ProjectMilestoneJoinId = joinId
                                }));

                    // Finally remove the join row itself
                    _context.ProjectMilestoneJoin.Remove(new ProjectMilestoneJoin
                    {
                        ProjectMilestoneJoinId = joinId
                    });
                }

                // If the project type isn’t in `byType`, we’re done
                if (keepJoinId is null) continue;

                // ---- 2. Now the remaining join: diff the child rows ----
                int keptId = keepJoinId.Value;

                // PRE-REQUISITES
                var existingPreReqs = allPreReqs
                    .Where(p => p.ProjectMilestoneJoinId == keptId)
                    .Select(p => (p.AIPreReqId, p.DropDownListItemId));

                // cfg is non-null here, because keptId exists only when a config entry was found.
                // Existing pairs are (link key, checklist item id) and are compared with the
                // configured pre-requisite ids.
                var (deletedPreReqs, addedPreReqs) =
                    DiffJoinRows(existingPreReqs, cfg!.PreReqIDs);

                // Stale links of the kept join are deleted by key alone.
                _context.ActionItemPreReq.RemoveRange(
                    deletedPreReqs.Select(id => new ActionItemPreReq { AIPreReqId = id }));
                // Missing links are added pointing at keptId.
                _context.ActionItemPreReq.AddRange(
                    addedPreReqs.Select(id => new ActionItemPreReq
                        { ProjectMilestoneJoinId = keptId, DropDownListItemId = id }));

                // COMPLETION TASKS
                var existingTasks = allTasks
                    .Where(t => t.ProjectMilestoneJoinId == keptId)
                    .Select(t => (t.AICompTaskId, t.DropDownListItemId));

                // Completion tasks are diffed the same way against CompletionTaskIDs.
                var (deletedTasks, addedTasks) =
                    DiffJoinRows(existingTasks, cfg.CompletionTaskIDs);

                _context.ActionItemCompletionTasks.RemoveRange(
                    deletedTasks.Select(id => new ActionItemCompletionTasks { AICompTaskId = id }));
                // New task links point at the kept join, as with pre-requisites.
                _context.ActionItemCompletionTasks.AddRange(
                    addedTasks.Select(id => new ActionItemCompletionTasks
                        { ProjectMilestoneJoinId = keptId, DropDownListItemId = id }));
            }

            // 2. insert any new project types / join rows
            foreach (var cfg in byType.Values.Where(c =>
                        !existingJoins.Any(j => j.ProjectTypeID == c.ProjectTypeID)))
            {
                // Only configured types with no existing join for this milestone reach this point.
                // The new join has no key set, so its children below reference it through
                // ActionItemJoin rather than an id.
                var join = new ProjectMilestoneJoin { DropDownListItemId = cfg.ProjectTypeID, Milestone = actionItemName };
                _context.ProjectMilestoneJoin.Add(join);

                // With no existing rows to diff against, Distinct is what keeps duplicate ids out;
                // PreReqIDs of 4, 4, 9 yield two rows.
                _context.ActionItemPreReq.AddRange(
                    cfg.PreReqIDs.Distinct()
                    .Select(pid => new ActionItemPreReq
                        { ActionItemJoin = join, DropDownListItemId = pid }));

                // Completion tasks are deduplicated and linked to the new join the same way.
                _context.ActionItemCompletionTasks.AddRange(
                    cfg.CompletionTaskIDs.Distinct()
                    .Select(tid => new ActionItemCompletionTasks
                        { ActionItemJoin = join, DropDownListItemId = tid }));
            }
        }
    }
#nullable disable
