// Stand-in for DevExpress's ScrollBars enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum ScrollBars
    {
        None, Horizontal, Vertical, Both
    }
}
