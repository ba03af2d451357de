// Stand-in for EnterpriseManagerControl's CatalogInformation (the maker's catalog reader, not to be had here).
namespace EnterpriseManagerControl
{
    public class CatalogInformation
    {
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
    }
}
