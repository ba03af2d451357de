// Stand-in for EnterpriseManagerControl's PartInformation (the maker's catalog reader, not to be had here).
using System.Collections.Generic;

namespace EnterpriseManagerControl
{
    public class PartInformation
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public decimal ListPrice { get; set; }
        public int PriceZone { get; set; }
        public bool OptionsComplete { get; set; }
        public string GenericCode { get; set; } = "";
        public ImageInformation ImageInformation { get; set; } = new ImageInformation();
        public List<PartOptions> PartOptions { get; set; } = new List<PartOptions>();
    }
}
