// Stand-in for EnterpriseManagerControl's PartOptions (the maker's catalog reader, not to be had here):
// one chosen option of a part.
namespace EnterpriseManagerControl
{
    public class PartOptions
    {
        public string Code { get; set; } = "";
        public string Description { get; set; } = "";
        public string Prompt { get; set; } = "";
        public decimal Price { get; set; }
        public string OptionGroup { get; set; } = "";
        public string SubOption { get; set; } = "";
    }
}
