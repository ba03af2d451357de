/*
 * Maps one truck assignment for an installation. InstallationId links it to a
 * ProjectInstallationSchedule, whose Trucks list is the other side of this link, and TruckId links
 * it to a CompanyAssets row. TruckName holds at most 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectInstallationTrucks
    {
        [ForeignKey("InstallationId")]
        public ProjectInstallationSchedule Install { get; set; }
        [ForeignKey("TruckId")]
        public CompanyAssets Truck { get; set; }
        [Key]
        public int InstallationTruckId { get; set; }
        public int TruckId { get; set; }
        public int InstallationId { get; set; }
        [StringLength(255)]
        public string TruckName { get; set; }
        // Columns, links and values the data layer's callers use.
        public string CrewTruckName { get; set; }
    }
}
