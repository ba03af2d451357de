/*
 * Wraps password changes, passing each request to AuthorizedClient.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec.Services.Auth;
using System;
using System.Threading.Tasks;

namespace jalvoTec.Services.User
{
    public class EMUserService
    {
        private readonly EMUserRepository _userRepository;
        public EMUserService(EMDataContext context)
        {
            _userRepository = new EMUserRepository(context);
        }

        /// <summary>
        /// Posts only the new password, named newPassword, with no user ID.
        /// </summary>
        public async Task ChangePassword(string newPassword)
        {
            await AuthorizedClient.Post(
                AuthorizedClient.Endpoints.ChangePassword,
                ("newPassword", newPassword)
            );
        }

        /// <summary>
        /// Names the target user by ID.
        /// </summary>
        public async Task ChangePasswordForUser(int userId, string newPassword)
        {
            await AuthorizedClient.ChangePasswordForUser(userId, newPassword);
        }
    }
}
