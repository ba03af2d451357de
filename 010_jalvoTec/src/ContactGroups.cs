/*
 * A named contact group recorded against UserId, with its creation time and a SyncWithMarketing
 * flag; sharing rows reference it by ContactGroupId.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ContactGroups
    {
        [Key]
        [Column("ContactGroupID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ContactGroupId { get; set; }

        [Column("UserID")]
        public int UserId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime Createdate { get; set; }
             
        /// <summary>
        /// char(85) is fixed-length, so stored names can come back padded with trailing spaces;
        /// trim them before comparing in C#.
        /// </summary>
        [Column(TypeName = "char(85)")]
        [Required]
        public string GroupName { get; set; }
            
        public bool SyncWithMarketing { get; set; }
    }
}
