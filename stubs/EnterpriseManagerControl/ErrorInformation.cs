// Stand-in for EnterpriseManagerControl's ErrorInformation (the maker's catalog reader, not to be had here).
namespace EnterpriseManagerControl
{
    public class ErrorInformation
    {
        public string Code { get; set; } = "";
        public string Message { get; set; } = "";
    }
}
