/*
 * Describes one QB company file: two paths of up to 400 characters each, a friendly name of up to
 * 85, and an optional link to the corporate division that owns it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class QBCompanyFiles
    {
        /// <summary>
        /// The navigation points at CorporateDivisionID below, so a null id leaves the file without
        /// a division.
        /// </summary>
        [ForeignKey("CorporateDivisionID")]
        public CorporateDivision CorporateDivision { get; set; }
        [Key]
        [Column("QBFileID")]
        public int QBFileID { get; set; }
        [StringLength(400)]
        public string QuickBooksPath { get; set; }
        [StringLength(400)]
        public string InternalQBPath { get; set; }
        [StringLength(85)]
        public string FriendlyName { get; set; }
        [Column("CorporateDivisionID")]
        public int? CorporateDivisionID { get; set; }
    }
}
