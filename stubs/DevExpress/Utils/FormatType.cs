// Stand-in for DevExpress's FormatType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Utils
{
    public enum FormatType
    {
        None, Custom, DateTime, Numeric
    }
}
