// Stand-in for DevExpress's PaintStyles (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraEditors.Controls
{
    public enum PaintStyles
    {
        Default,
        Light
    }
}
