// Stand-in for DevExpress's PopupFilterMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode
    {
        Default,
        StartsWith,
        Contains
    }
}
