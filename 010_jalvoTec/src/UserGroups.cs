/*
 * Entity for a named user group with a creation time, public and deleted shorts, two optional
 * alert shorts, a Web short and a whole-number Priority.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserGroups
    {
        [Key]
        public int UserGroupId
        { get; set; }
        [Required]
        [StringLength(85)]
        public string GroupName
        { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate
        { get; set; }
        public short IsPublic
        { get; set; }
        /// <summary>
        /// decimal(18, 0) holds whole numbers only, up to 18 digits, so a value such as 2.5 does
        /// not keep its fraction.
        /// </summary>
        [Column(TypeName = "decimal(18, 0)")]
        public decimal Priority
        { get; set; }
        public short Deleted
        { get; set; }
        public short? SendAlertOnHold
        { get; set; }
        public short? SendAlertOnCancel
        { get; set; }
        public short? Web
        { get; set; }
    }
}
