/*
 * Maps a saved BOM copy made by a user, optionally tied to a project. It holds the copy type, base
 * criteria, auto-part and pricing flags, a name, a description, a category and an XMLString
 * payload.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserCopyPasteBOM
    {
        #region Navigation Properties
        /// <summary>
        /// These foreign keys are named by string literals rather than nameof. Renaming UserId or
        /// ProjectId without updating the strings breaks the mapping.
        /// </summary>
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }
        [ForeignKey("ProjectId")]
        public Projects ParentProject { get; set; }
        #endregion

        #region Properties
        [Key]
        public int UserBOMCopyId { get; set; }
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        public short CopyType { get; set; }
        [StringLength(85)]
        public string CopyTypeName { get; set; }
        /// <summary>
        /// This is nullable, so ParentProject is an optional link and a copy may have no project.
        /// </summary>
        public int? ProjectId { get; set; }
        [StringLength(4000)]
        public string BaseCriteria { get; set; }
        public short? AddAutoParts { get; set; }
        public short? UsePricingTypeFromCopy { get; set; }
        public short Pub { get; set; }
        [StringLength(512)]
        public string CopyName { get; set; }
        [StringLength(2000)]
        public string CopyDescription { get; set; }
        [StringLength(50)]
        public string CopyCategory { get; set; }
        /// <summary>
        /// This has no length limit, so under SQL Server conventions it maps to nvarchar(max).
        /// </summary>
        public string XMLString { get; set; }
        #endregion
    }
}
