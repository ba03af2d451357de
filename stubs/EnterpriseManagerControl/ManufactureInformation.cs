// Stand-in for EnterpriseManagerControl's ManufactureInformation (the maker's catalog reader, not to be
// had here): a manufacturer's part as the catalog reader hands it over.
namespace EnterpriseManagerControl
{
    public class ManufactureInformation
    {
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public CatalogInformation CatalogInfo { get; set; } = new CatalogInformation();
        public PartInformation PartInformation { get; set; } = new PartInformation();
        public ErrorInformation ErrorInformation { get; set; } = new ErrorInformation();
    }
}
