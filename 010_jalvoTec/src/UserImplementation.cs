/*
 * Maps a per-user list entry with on/off, priority, calendar and interval settings, optionally
 * scoped to a corporate division. UserId links it to Users and CorporateDivisionId to
 * CorporateDivision.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserImplementation
    {
        #region Navigation Properties
        [ForeignKey(nameof(CorporateDivisionId))]
        public CorporateDivision CorporateDivision { get; set; }
        [ForeignKey(nameof(UserId))]
        public Users User { get; set; }
        #endregion

        #region Properties
        [Key]
        public int ImpFilterId { get; set; }
        public int UserId { get; set; }
        [Required]
        [StringLength(85)]
        public string DropDownListItem { get; set; }
        public short OnOff { get; set; }
        public short Priority { get; set; }
        public short? Calendar { get; set; }
        /// <summary>
        /// This is nullable, so the CorporateDivision link is optional.
        /// </summary>
        public int? CorporateDivisionId { get; set; }
        public short? Interval { get; set; }
        /// <summary>
        /// This has no StringLength, so under SQL Server conventions it maps to nvarchar(max) and
        /// may be null.
        /// </summary>
        public string DisplayName { get; set; }
        #endregion
    }
}
