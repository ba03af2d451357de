// Stand-in for DevExpress's CommandLayout enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars.Ribbon
{
    public enum CommandLayout
    {
        Default, Classic, Simplified
    }
}
