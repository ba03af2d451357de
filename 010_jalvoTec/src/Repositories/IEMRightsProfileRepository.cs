/*
 * Declares asynchronous rights-profile operations: listing profiles, a profile's items, its users
 * and the users not on it, and a user's granted right ids, along with create, save, delete and
 * user assignment. Unlike most stores here, it does not extend the generic repository.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public interface IEMRightsProfileRepository
    {
        Task<List<EMRightProfile>> GetProfilesAsync();
        Task<List<EMRightsProfileItem>> GetProfileRightsAsync( int profileId );
        Task<List<EMUser>> GetProfileUsersAsync( int profileId );
        Task<List<EMUser>> GetUsersNotOnProfileAsync( int profileId );
        Task<List<int>> GetGrantedRightIdsForUserAsync( int userId );
        Task<int> SaveProfileAsync( EMRightProfile profile, bool renamed, List<EMRightsProfileItem> changedItems );
        /// <summary>
        /// copyFromProfileId is nullable, so a profile can be created with or without a source
        /// profile id.
        /// </summary>
        Task<EMRightProfile> CreateProfileAsync( string name, int? copyFromProfileId );
        Task DeleteProfileAsync( int profileId );
        Task AssignUsersAsync( List<int> userIds, int profileId, bool applyRights );
    }
}
