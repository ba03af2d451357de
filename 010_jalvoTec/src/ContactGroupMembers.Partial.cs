/*
 * Maps one row linking a contact to a contact group: an identity key, the two foreign-key ints,
 * and an optional creation date and user id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Windows.Forms;

namespace jalvoTec
{
    #region ContactGroupMembers
    public class ContactGroupMembers
    {
        #region Navigation properties

        /// <summary>
        /// The ForeignKey strings name the C# properties ContactId and ContactGroupId, not the
        /// ContactID and ContactGroupID columns, so renaming either property means updating its
        /// string here.
        /// </summary>
        [ForeignKey("ContactId")]
        public Contacts Contact { get; set; }

        [ForeignKey("ContactGroupId")]
        public ContactGroups ContactGroup { get; set; }

        #endregion

        #region Properties

        [Key]
        [Column("ContactGroupMemberID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ContactGroupMemberId { get; set; }

        [Column("ContactGroupID")]
        public int ContactGroupId { get; set; }

        [Column("ContactID")]
        public int ContactId { get; set; }

        [Column(TypeName = "datetime")]
        public Nullable<DateTime> CreateDate { get; set; }

        [Column("UserID")]
        public Nullable<int> UserId { get; set; }

        #endregion
    }
    #endregion
}
