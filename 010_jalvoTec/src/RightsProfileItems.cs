/*
 * Holds one right setting within a rights profile. RightsProfileId links to the profile,
 * ApplicationRightId names the right without any navigation, and Granted stores the setting as a
 * short.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class RightsProfileItems
    {
        [ForeignKey("RightsProfileId")]
        public RightsProfiles RightsProfile { get; set; }
        [Key]
        public int RightsProfileItemId { get; set; }
        public int RightsProfileId { get; set; }
        public int ApplicationRightId { get; set; }
        public short Granted { get; set; }
    }
}
