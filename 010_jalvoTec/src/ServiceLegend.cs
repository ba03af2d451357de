/*
 * Plain data class pairing a service type and a division, each up to 85 characters, with required
 * back and fore color strings of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class ServiceLegend
    {
        [StringLength(85)]
        public string ServiceType
        { get; set; }

        [StringLength(85)]
        public string Division
        { get; set; }

        [Required]
        [StringLength(50)]
        public string BackColor
        { get; set; }

        [Required]
        [StringLength(50)]
        public string Forecolor
        { get; set; }
    }
}
