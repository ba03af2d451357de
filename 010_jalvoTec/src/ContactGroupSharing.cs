/*
 * Shares a contact group with a user. Each row pairs a UserId with a ContactGroupId, ContactGroup
 * is reached through the latter, and the database generates the row key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ContactGroupSharing
    {
        [Key]
        [Column("ContactGroupSharingID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ContactGroupSharingId { get; set; }


        // Properties
        [Column("UserID")]
        public int UserId { get; set; }

        [Column("ContactGroupID")]
        public int ContactGroupId { get; set; }


        // Navigation Properties
        [ForeignKey("ContactGroupId")]
        public ContactGroups ContactGroup { get; set; }

    }
}
