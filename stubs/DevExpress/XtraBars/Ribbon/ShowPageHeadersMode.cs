// Stand-in for DevExpress's ShowPageHeadersMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode
    {
        Default, Hide, Show, ShowOnMultiplePages
    }
}
