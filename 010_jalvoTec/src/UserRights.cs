/*
 * Maps whether one application right is granted to a user and when that was decided.
 * ApplicationRightId loads the ApplicationRights navigation, while UserId is a plain column with
 * no navigation here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserRights
    {
        #region Navigation Properties
        [ForeignKey(nameof(ApplicationRightId))]
        public ApplicationRights AppRight { get; set; }

        #endregion

        #region Properties
        [Key]
        public int UserRightId { get; set; }
        public int ApplicationRightId { get; set; }
        public int UserId { get; set; }
        public short Granted { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime DateGrantedDenied { get; set; }
        #endregion
    }
}
