// Stand-in for DevExpress's StyleIndeterminate enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum StyleIndeterminate
    {
        Inactive, Unchecked, Checked, Grayed
    }
}
