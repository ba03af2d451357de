using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // For adding catalogue parts to an order: a colour of a zones model's via option.
    public class ZonesModelColor
    {
        [Key]
        public int ZonesModelColorId { get; set; }
        public int ZonesModelViaColorId { get; set; }
    }
}
