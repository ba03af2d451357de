// Stand-in for DevExpress's BorderStyles enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default, NoBorder, Simple
    }
// Stand-in for DevExpress's BorderStyles (DevExpress is not served).
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}
