using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // For adding catalogue parts to an order: a via option of a zones model that
    // a corporate division offers, with its colours.
    public class ZonesModelViaColor
    {
        [Key]
        public int ZonesModelViaColorId { get; set; }
        public int ZonesModelId { get; set; }
        public int? CorporateDivisionId { get; set; }
        public int ViaoptionId { get; set; }
        public List<ZonesModelColor> Colors { get; set; } = new List<ZonesModelColor>();
    }
}
