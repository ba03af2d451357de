/*
 * Declares the operations callers use for action items. The overloads of GetEMActionItem and
 * GetEMActionItems differ by which ID they take, and the configuration create and update calls
 * return an int.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Belrotec for action items, their configuration, merge fields and workflow, on top of the
    /// generic object repository.
    /// </summary>
    public interface IEMActionItemRepository : IEMObjectRepository<EMActionItem>
    {
        /// <summary>
        /// The shown implementation can resolve to null when no row passes the team member filter.
        /// </summary>
        Task<EMActionItem> GetEMActionItem(int dropDownListItemId, int userId, IEnumerable<int> teamMemberUserIds);
        Task<List<EMActionItem>> GetEMActionItems(int dropDownListItemId, int userId);
        /// <summary>
        /// The shown implementation returns 0, not null, when no order matches.
        /// </summary>
        Task<decimal?> GetInstallkW(int dropDownListItemId, int userId, IEnumerable<int> teamMemberUserIds);
        Task<CreateItemParam> GetActionItemConfig();
        Task<EMActionItemConfigureList> GetMilestoneConfiguration(EMProject project);
        Task<int> CreateMilestoneConfiguration(EMActionItemConfigureList actionItemCreateParams);
        Task<int> UpdateMilestoneConfiguration(EMActionItemConfigureList actionItemCreateParams);
        Task<EMActionItem> GetEMActionItem(int actionId);
        Task<IEnumerable<EMActionItem>> GetEMActionItems(int projectId);
        /// <summary>
        /// The shown implementation returns a new MasterMergeFields on every path.
        /// </summary>
        Task<MasterMergeFields> GetMasterMergeFields(int documentProjectId, string sFileName);
        Task<EMActionItem> Update(EMActionItem obj, Team? actionItemTeam = null);
        Task<EMActionItem> Save(EMActionItem obj, IEnumerable<dynamic>? userData, bool? autoCreate = false);
        Task<IEnumerable<Project_GetActionItems_Result>> GetActionItemsAndRules(int projectId, int typeId, int stateId);
        Task<EMWorkflow?> GetWorkByActionItemIdAsync(int id);
    }
}
