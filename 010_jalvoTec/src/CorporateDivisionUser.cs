/*
 * Assigns a user to a corporate division. It holds the assignment's active and default flags and
 * per-user login names and passwords for several named services, and UserId and
 * CorporateDivisionId back its two navigations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CorporateDivisionUser
    {
        /// <summary>
        /// Named after the class plus Id, so convention makes it the key.
        /// </summary>
        public int CorporateDivisionUserId { get; set; }

        public int CorporateDivisionId { get; set; }

        public int UserId { get; set; }

        public short Active { get; set; }

        public bool UserDefault { get; set; }

        public string LynxUserId { get; set; }

        public string LynxPassword { get; set; }

        public string OrderManagerUsername { get; set; }

        public string OrdermanagerPassword { get; set; }

        public string GaltezaToolUserName { get; set; }

        public string GaltezaToolPassword { get; set; }

        public string Om45username { get; set; }

        public string Om45password { get; set; }

        [ForeignKey("UserId")]
        public Users User { get; set; }

        [ForeignKey("CorporateDivisionId")]
        public CorporateDivision CorporateDivision { get; set; }
    }
}
