// Stand-in for Crystal Reports's OpenReportMethod enumeration (Crystal Reports is not served): only the values the code names.
namespace CrystalDecisions.Shared
{
    public enum OpenReportMethod
    {
        OpenReportByDefault
    }
}
