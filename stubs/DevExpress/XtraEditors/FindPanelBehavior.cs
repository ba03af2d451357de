// Stand-in for DevExpress's FindPanelBehavior enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum FindPanelBehavior
    {
        Default, Filter, Search
    }
}
