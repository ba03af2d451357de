// Stand-in for EnterpriseManagerControl's ProcessedOption (the maker's catalog reader, not to be had here).
namespace EnterpriseManagerControl
{
    public class ProcessedOption
    {
    }
}
