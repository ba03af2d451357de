/*
 * Declares asynchronous user-group operations: listing groups and active users, reading a group's
 * member ids, checking whether a name is taken, and saving, creating and deleting groups. It does
 * not extend the generic repository.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public interface IEMUserGroupRepository
    {
        Task<List<EMUserGroup>> GetGroupsAsync();
        Task<List<EMUser>> GetActiveUsersAsync();
        Task<HashSet<int>> GetMemberIdsAsync( int groupId );
        Task<bool> IsNameTakenAsync( string name, int excludeGroupId );
        /// <summary>
        /// Membership changes arrive as separate lists of added and removed user ids, passed
        /// alongside the group.
        /// </summary>
        Task SaveGroupAsync( EMUserGroup group, List<int> addedUserIds, List<int> removedUserIds );
        Task<EMUserGroup> CreateGroupAsync( string name );
        Task DeleteGroupAsync( int groupId );
    }
}
