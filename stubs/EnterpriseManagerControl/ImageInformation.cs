// Stand-in for EnterpriseManagerControl's ImageInformation (the maker's catalog reader, not to be had here).
namespace EnterpriseManagerControl
{
    public class ImageInformation
    {
        public string ImageName { get; set; } = "";
    }
}
