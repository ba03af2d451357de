// Stand-in for Crystal Reports's ExportFormatType enumeration (Crystal Reports is not served): only the values the code names.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        PortableDocFormat,
        Excel,
        WordForWindows,
        RichText
    }
}
