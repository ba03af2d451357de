// Stand-in for DevExpress's ElementStyle enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle
    {
        Group, Item
    }
}
