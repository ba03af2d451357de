using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // For adding catalogue parts to an order: a part's zones model, whose via
    // colours each corporate division may offer.
    public class ZonesModel
    {
        [Key]
        public int ZonesModelId { get; set; }
        public List<ZonesModelViaColor> ViaColors { get; set; } = new List<ZonesModelViaColor>();
    }
}
