using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevikSecurity
{
    /// <summary>
    /// Rights profiles as the security screens read and change them: the profiles, a profile's
    /// rights and users, renaming, granting and moving users, through the data layer's rights
    /// profile repository.
    /// </summary>
    public static class ApplicationSecurityData
    {
        public static async Task<List<T>> GetRightsProfilesAsync<T>() where T : EMRightProfile
        {
            using (var db = new EMDataContext())
                return (await new EMRightsProfileRepository(db).GetProfilesAsync()).Cast<T>().ToList();
        }

        public static async Task<List<T>> GetRightsProfileItemsAsync<T>(EMRightProfile profile) where T : EMRightsProfileItem
        {
            using (var db = new EMDataContext())
                return (await new EMRightsProfileRepository(db).GetProfileRightsAsync(profile.ID)).Cast<T>().ToList();
        }

        public static async Task<List<T>> GetRightsProfileChildrenAsync<T>(EMRightProfile profile) where T : EMUser
        {
            using (var db = new EMDataContext())
                return (await new EMRightsProfileRepository(db).GetProfileUsersAsync(profile.ID)).Cast<T>().ToList();
        }

        public static async Task RenameRightsProfile(EMRightProfile profile, string name)
        {
            profile.Name = name;
            using (var db = new EMDataContext())
                await new EMRightsProfileRepository(db).SaveProfileAsync(profile, true, new List<EMRightsProfileItem>());
        }

        /// <summary>Sets the profile's rights named by ID to granted or not, and passes them on to the profile's users.</summary>
        public static async Task MergeRightsProfileItems(EMRightProfile profile, Dictionary<int, bool> granted)
        {
            using (var db = new EMDataContext())
            {
                var repository = new EMRightsProfileRepository(db);
                var changed = (await repository.GetProfileRightsAsync(profile.ID)).Where(r => granted.ContainsKey(r.ApplicationRight.ID)).ToList();
                foreach (var item in changed) item.Granted = granted[item.ApplicationRight.ID];
                await repository.SaveProfileAsync(profile, false, changed);
            }
        }

        /// <summary>Puts the users on the profile and gives them its rights.</summary>
        public static async Task MoveRightsProfileUsers(EMRightProfile profile, List<int> userIds)
        {
            using (var db = new EMDataContext())
                await new EMRightsProfileRepository(db).AssignUsersAsync(userIds, profile.ID, true);
        }
    }
}
