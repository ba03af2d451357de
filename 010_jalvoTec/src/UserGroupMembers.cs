/*
 * Maps one user's membership in one user group under its own surrogate key. Nothing in this class
 * stops the same user and group pair from being stored twice.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserGroupMembers
    {
        #region Navigation Properties
        [ForeignKey(nameof(UserGroupId))]
        public UserGroups Group { get; set; }
        [ForeignKey(nameof(UserId))]
        public Users User { get; set; }

        #endregion

        #region Properties
        [Key]
        public int UserGroupMemberId { get; set; }
        public int UserGroupId { get; set; }
        public int UserId { get; set; }
        #endregion
    }
}
