/*
 * Maps a subcontracted crew on a scheduled installation, linking a Companies row as SubContractor
 * and the installation, both through required int keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectInstallationOutSourcing
    {
        /// <summary>
        /// Both navigations are virtual, which lets lazy-loading proxies override and load them
        /// when proxies are enabled.
        /// </summary>
        [ForeignKey("CompanyId")]
        public virtual Companies SubContractor { get; set; }
        [ForeignKey("ProjectInstallationId")]
        public virtual ProjectInstallationSchedule Installation { get; set; }

        /// <summary>
        /// The key is ProjectOutSourceId, not named after the class.
        /// </summary>
        [Key]
        public int ProjectOutSourceId { get; set; }
        public int ProjectInstallationId { get; set; }
        public int CompanyId { get; set; }
        public int NumCrew { get; set; }
        [Required]
        [StringLength(85)]
        public string Installing { get; set; }
        [StringLength(85)]
        public string Rating { get; set; }
        [StringLength(500)]
        public string RatingNotes { get; set; }
        [StringLength(512)]
        public string OutlookId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string VendorName { get; set; }
    }
}
