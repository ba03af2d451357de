/*
 * Links a user to a BOM layout and records a per-user default flag and a creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserBOMLayouts
    {
        #region Navigation Properties
        /// <summary>
        /// ForeignKey and InverseProperty together pair this with BOMLayouts.UserBOMLayouts.
        /// virtual lets lazy-loading proxies fill it when they are enabled.
        /// </summary>
        [ForeignKey(nameof(BOMLayoutId)), InverseProperty(nameof(BOMLayouts.UserBOMLayouts))]
        public virtual BOMLayouts BOMLayout { get; set; }
        #endregion

        #region Properties
        [Key]
        public int UserBOMLayoutId { get; set; }
        public int UserId { get; set; }
        public int BOMLayoutId { get; set; }
        public bool MyDefault { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        #endregion
    }
}
